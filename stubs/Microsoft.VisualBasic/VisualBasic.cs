// Stand-in for Microsoft.VisualBasic: Debian's Mono has no VB runtime, and the NuGet package lacks these members.
// It holds only the members that the page calls, each doing what VB does with the values the page passes.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public static class Conversion
    {
        // Val: the number at the start of the text, blanks, tabs and line feeds skipped; what follows it is ignored.
        public static double Val(string InputStr)
        {
            // Unlike VB's Val, which reads &H and &O numbers as hex and octal, this stub gives 0
            // for them, because no prefix of "&H10" parses as a decimal.
            string text = (InputStr ?? "").Replace(" ", "").Replace("\t", "").Replace("\n", "");
            double result;
            for (int length = text.Length; length > 0; length--)
            {
                if (double.TryParse(text.Substring(0, length), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out result))
                {
                    return result;
                }
            }
            return 0;
        }
    }

    public static class VBMath
    {
        private static int seed = 0x50000;

        // Rnd: VB's 24-bit generator; above 0 the next number, 0 the last one again, below 0 a number seeded by the argument.
        public static float Rnd(float Number)
        {
            if (Number < 0)
            {
                int bits = BitConverter.ToInt32(BitConverter.GetBytes(Number), 0);
                seed = (bits + (bits >> 24)) & 0xFFFFFF;
            }
            if (Number != 0)
            {
                seed = (int)((seed * 0x43FD43FDL + 0xC39EC3L) & 0xFFFFFF);
            }
            return seed / 16777216f;
        }
    }

    public static class Interaction
    {
        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }
    }

    public static class Information
    {
        public static bool IsDBNull(object Expression)
        {
            return Expression is DBNull;
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Operators
    {
        // String comparison as VB does it: Nothing is "", TextCompare ignores case, otherwise ordinal.
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            int result = TextCompare
                ? string.Compare(Left ?? "", Right ?? "", CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                : string.CompareOrdinal(Left ?? "", Right ?? "");
            return Math.Sign(result);
        }

        // Left = Right on objects: strings and chars as strings, numbers as numbers; DBNull has no = in VB.
        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            if (Left is DBNull || Right is DBNull)
            {
                throw new InvalidCastException("Operator '=' is not defined for DBNull.");
            }
            if (Left == null && Right == null)
            {
                return true;
            }
            // Unlike VB, which converts a string compared with a number to Double, this stub
            // compares them as text, so "1.0" = 1 is false here.
            if (Left is string || Left is char || Right is string || Right is char || Left == null || Right == null)
            {
                return CompareString(Convert.ToString(Left, CultureInfo.CurrentCulture), Convert.ToString(Right, CultureInfo.CurrentCulture), TextCompare) == 0;
            }
            return Convert.ToDouble(Left, CultureInfo.CurrentCulture) == Convert.ToDouble(Right, CultureInfo.CurrentCulture);
        }

        // Left & Right: both as strings, Nothing and DBNull as "".
        public static object ConcatenateObject(object Left, object Right)
        {
            return (Left is DBNull ? "" : Convert.ToString(Left, CultureInfo.CurrentCulture)) + (Right is DBNull ? "" : Convert.ToString(Right, CultureInfo.CurrentCulture));
        }
    }
}
