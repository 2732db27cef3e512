using System;
using System.Globalization;
using System.Linq;
namespace Configuratore
{
public static class SimulateVal
{
    /// <summary>
    /// REPLACE FOR VB.NET VAL FUNCTION (that tries to read from 0 to index until.. is not a digit)
    /// </summary>
    public static double Val(string expression)
    {
        if(expression == null)
            return 0;
        expression = expression.Replace(',', '.');
        for(var index = expression.Length; index > 0; index --) {
            if(Double.TryParse(expression.Substring(0,index), NumberStyles.Float, 
                     NumberFormatInfo.InvariantInfo, out double result))
            {
                return result;
            }
        }
        return 0;
    }

    public static double Val(object expression)
    {
        if(expression == null)
            return 0;

        if(Double.TryParse(expression.ToString(), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out double result))
        {
            return result;
        }
        if(Boolean.TryParse(expression.ToString(), out bool b))
        {
            return b ? -1 : 0;
        }
        if(DateTime.TryParse(expression.ToString(), out DateTime dt))
        {
            return dt.Day;
        }
        return 0;
    }

    public static int Val(char expression)
    {
        if(Int32.TryParse(Convert.ToString(expression), out int value))
        {
            return value;
        }
        return 0;
    }



    public static bool IsNumeric(object expression)
    {
        if(expression == null)
            return false;

        if(Double.TryParse(expression.ToString(), out double n))
        {
            return true;
        }
        if(Boolean.TryParse(expression.ToString(), out bool b))
        {
            return true;
        }
        return false;
    }

    public static string Right(string expression, int length)
    {
        if (string.IsNullOrEmpty(expression))
            return string.Empty;

        if (length >= expression.Length)
            return expression;

        return expression.Substring(expression.Length - length);
    }

    public static bool isTrue(String checkMe)
    {
        return (checkMe.Contains("1") ||
            checkMe.ToUpper().Contains("TRUE") ||
            checkMe.ToUpper().Contains("VERO") ||
            checkMe.ToUpper() == "V" ||
            checkMe.ToUpper() == "T" ||
            checkMe.ToUpper().Contains("Y") ||
            checkMe.ToUpper() == "S");
    }


}
}
