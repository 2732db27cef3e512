using System;
using System.Text;
using System.Resources;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace MultiLang
{
    class ml
    {
        ///////////////////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////
        // MultiLang Configuration.
        // These constants can be customized to change the compiled code's
        // default behavior.
        ///////////////////////////////////////////////////////////////
        ///////////////////////////////////////////////////////////////
        // RootNamespace contains the root namespace / default namespace
        // used in the compiled files by the project being translated.
        // This is used to guarantee that the resources will always be
        // located, even when the assembly (.DLL/.EXE) is renamed,
        // or the compiled executable files are moved around
        private const string RootNamespace = "Configuratore";

        // Culture / Human language for the compiled application,
        // either 'fr' or 'it-IT' or 'en' or 'es-ES'
        // If the application is launched with a preferred language
        // the application will use that language if the corresponding
        // resource file is found.
        public static string[] SupportedCultures = { "en", "fr", "it-IT", "es-ES" , "de"};
        private static ResourceManager ResMgr;


        static ml()
        {
            if (RootNamespace.Length > 0)
            {
                ResMgr = new ResourceManager(RootNamespace + ".MultiLang", Assembly.GetExecutingAssembly());
            }
            else
            {
                ResMgr = new ResourceManager("MultiLang", Assembly.GetExecutingAssembly());
            }
        }

        public static void ml_UseCulture(CultureInfo ci)
        {
            // Change the current culture / language / human spoken language
            // to the one that was provided.

            Thread.CurrentThread.CurrentUICulture = ci;
        }


        public static string ml_string(int StringID, string Text)
        {
            // This method interface is here just to ease the translation process.
            return ml_resource(StringID);
        }

        ///////////////////////////////////////////////////////////////
        // If the current culture / language / human spoken language is
        // not the source code's original human language (starting
        // culture), the Resource manager will attempt to locate
        // a resource just like any given .Net / C# Resource file,
        // based on the resources's identifier name (which we try
        // to autogenerate the most readable way we can in the
        // compiled source code).
        ///////////////////////////////////////////////////////////////
        public static string ml_resource(int StringID)
        {
            // Die C# Resource-Datei fuer Sprach-abhaengige Zeichenketten nur
            // anhand des Resource-Identifier im Source-Code abfragen und
            // die Sprach-abhaengig uebersetzte Zeichenkette zurueckgeben.
            return ResMgr.GetString("_" + StringID.ToString());
        }
    }

    [Serializable()]
    public class ml_DescriptionAttribute : DescriptionAttribute
    {
        public ml_DescriptionAttribute(int StringID, string Text) : base(ml.ml_string(StringID, Text)) { }
    }
}
