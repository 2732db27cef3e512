using System;
using System.Xml;
using System.Windows.Forms;


namespace Configuratore
{
public static class XMLUtil
{
    public static string innerText(XmlNode node)
    {
        string sRet = "";
        if (node != null && !string.IsNullOrEmpty(node.InnerText))
        {
            if (node.InnerText.IndexOf('\x22') >= 0)
            {
                sRet = node.InnerText.Trim().Replace("\x22", "");
            }
            else
            {
                sRet = node.InnerText.Trim();
            }
        }
        return sRet;
    }
    /// <summary>
    /// Mette doppi apici per creare XML valido
    /// </summary>
    /// <param name="s">Stringa iniziale</param>
    /// <returns>doppi apici prima e dopo la stringa</returns>
    public static string stringToxml(string s)
    {
        return "\x22" + s + "\x22";
    }
    public static string stringToxml(int s)
    {
        return s + "";
    }
    public static string stringToxml(long s)
    {
        return s + "";
    }
}
}
