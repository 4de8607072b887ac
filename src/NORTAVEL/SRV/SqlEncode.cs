/*
 * Provides a fixed character substitution and wraps it around ASCII Base64 encoding. Decode
 * reverses the alphabet and swaps case for each letter, maps each digit d to 9 minus d, and passes
 * every other character through unchanged. Because that mapping undoes itself, the same Decode
 * both scrambles and unscrambles. EncodeBase64 turns ASCII bytes into Base64 and then applies
 * Decode. DecBase64 applies Decode, reverses the Base64, and keeps the result only if it splits on
 * '|' into exactly two parts.
 */
using System;
using System.Text;

namespace NORTAVEL.SRV
{
    /// <summary>
    /// 功能：字母替换算法
    /// </summary>
    public class SqlEncode
    {
        #region 解密算法
        /// <summary>
        /// Applying Decode twice returns the trimmed input: "Ab3" becomes "zY6", and "zY6" becomes
        /// "Ab3". A null argument throws NullReferenceException at Trim.
        /// </summary>
        public static string Decode(string strParam)
        {
            string returnStr = "";
            string strTemporary = "";
            // Trim is applied to the whole input, so leading and trailing whitespace is dropped
            // and never reaches the output; inner spaces go through the default case.
            for (int i = 0; i < strParam.Trim().Length; i++)
            {
                // Takes one UTF-16 code unit at a time, so a surrogate pair is copied as two
                // separate units by the default case.
                strTemporary = strParam.Trim().Substring(i, 1);
                switch (strTemporary)
                {
                    // Upper-case letters map to the mirrored lower-case letter: A to z, B to y,
                    // and so on to Z to a.
                    case "A":
                        returnStr = returnStr + "z";
                        break;
                    case "B":
                        returnStr = returnStr + "y";
                        break;
                    case "C":
                        returnStr = returnStr + "x";
                        break;
                    case "D":
                        returnStr = returnStr + "w";
                        break;
                    case "E":
                        returnStr = returnStr + "v";
                        break;
                    case "F":
                        returnStr = returnStr + "u";
                        break;
                    case "G":
                        returnStr = returnStr + "t";
                        break;
                    case "H":
                        returnStr = returnStr + "s";
                        break;
                    case "I":
                        returnStr = returnStr + "r";
                        break;
                    case "J":
                        returnStr = returnStr + "q";
                        break;
                    case "K":
                        returnStr = returnStr + "p";
                        break;
                    case "L":
                        returnStr = returnStr + "o";
                        break;
                    case "M":
                        returnStr = returnStr + "n";
                        break;
                    case "N":
                        returnStr = returnStr + "m";
                        break;
                    case "O":
                        returnStr = returnStr + "l";
                        break;
                    case "P":
                        returnStr = returnStr + "k";
                        break;
                    case "Q":
                        returnStr = returnStr + "j";
                        break;
                    case "R":
                        returnStr = returnStr + "i";
                        break;
                    case "S":
                        returnStr = returnStr + "h";
                        break;
                    case "T":
                        returnStr = returnStr + "g";
                        break;
                    case "U":
                        returnStr = returnStr + "f";
                        break;
                    case "V":
                        returnStr = returnStr + "e";
                        break;
                    case "W":
                        returnStr = returnStr + "d";
                        break;
                    case "X":
                        returnStr = returnStr + "c";
                        break;
                    case "Y":
                        returnStr = returnStr + "b";
                        break;
                    case "Z":
                        returnStr = returnStr + "a";
                        break;
                    // Lower-case letters map to the mirrored upper-case letter, a to Z through z
                    // to A, which makes the whole letter mapping its own inverse.
                    case "a":
                        returnStr = returnStr + "Z";
                        break;
                    case "b":
                        returnStr = returnStr + "Y";
                        break;
                    case "c":
                        returnStr = returnStr + "X";
                        break;
                    case "d":
                        returnStr = returnStr + "W";
                        break;
                    case "e":
                        returnStr = returnStr + "V";
                        break;
                    case "f":
                        returnStr = returnStr + "U";
                        break;
                    case "g":
                        returnStr = returnStr + "T";
                        break;
                    case "h":
                        returnStr = returnStr + "S";
                        break;
                    case "i":
                        returnStr = returnStr + "R";
                        break;
                    case "j":
                        returnStr = returnStr + "Q";
                        break;
                    case "k":
                        returnStr = returnStr + "P";
                        break;
                    case "l":
                        returnStr = returnStr + "O";
                        break;
                    case "m":
                        returnStr = returnStr + "N";
                        break;
                    case "n":
                        returnStr = returnStr + "M";
                        break;
                    case "o":
                        returnStr = returnStr + "L";
                        break;
                    case "p":
                        returnStr = returnStr + "K";
                        break;
                    case "q":
                        returnStr = returnStr + "J";
                        break;
                    case "r":
                        returnStr = returnStr + "I";
                        break;
                    case "s":
                        returnStr = returnStr + "H";
                        break;
                    case "t":
                        returnStr = returnStr + "G";
                        break;
                    case "u":
                        returnStr = returnStr + "F";
                        break;
                    case "v":
                        returnStr = returnStr + "E";
                        break;
                    case "w":
                        returnStr = returnStr + "D";
                        break;
                    case "x":
                        returnStr = returnStr + "C";
                        break;
                    case "y":
                        returnStr = returnStr + "B";
                        break;
                    case "z":
                        returnStr = returnStr + "A";
                        break;
                    // Each digit d becomes 9 minus d, e.g. 0 to 9 and 3 to 6; applying it twice
                    // restores the digit.
                    case "0":
                        returnStr = returnStr + "9";
                        break;
                    case "1":
                        returnStr = returnStr + "8";
                        break;
                    case "2":
                        returnStr = returnStr + "7";
                        break;
                    case "3":
                        returnStr = returnStr + "6";
                        break;
                    case "4":
                        returnStr = returnStr + "5";
                        break;
                    case "5":
                        returnStr = returnStr + "4";
                        break;
                    case "6":
                        returnStr = returnStr + "3";
                        break;
                    case "7":
                        returnStr = returnStr + "2";
                        break;
                    case "8":
                        returnStr = returnStr + "1";
                        break;
                    case "9":
                        returnStr = returnStr + "0";
                        break;
                    // Anything else passes through as is, including the Base64 characters '+', '/'
                    // and '='.
                    default:
                        returnStr = returnStr + strTemporary;
                        break;
                }
            }
            // The output has the same length as the trimmed input, since every case appends
            // exactly one character.
            return returnStr;
        }

        /// <summary>
        /// Base64编码
        /// </summary>
        /// <param name="str">要加密的字符串</param>
        public static string EncodeBase64(string str)
        {
            string rst = "";
            // Encoding.ASCII replaces any character above 127 with '?', so non-ASCII input cannot
            // be recovered by DecBase64.
            System.Text.Encoding encode = System.Text.Encoding.ASCII;
            // GetBytes runs outside the try block, so a null str throws here instead of falling
            // back.
            byte[] bytes = encode.GetBytes(str);
            try
            {
                rst = Convert.ToBase64String(bytes);
            }
            catch
            {
                // On failure the raw input is used, so the caller receives the substituted plain
                // text rather than Base64.
                rst = str;
            }

            // Example: "ab" gives bytes 0x61 0x62, Base64 "YWI=", and after substitution "bdr=".
            return Decode(rst);
        }
        /// <summary>
        /// Base64解密
        /// </summary>
        /// <param name="sText"></param>
        public static string DecBase64(string sText)
        {
            // Undoes the substitution first, because Decode is its own inverse; "bdr=" returns to
            // "YWI=".
            sText = Decode(sText);
            System.Text.Encoding encode = System.Text.Encoding.ASCII;
            // Throws FormatException when the unscrambled text is not valid Base64, for example if
            // the input was altered or has the wrong length.
            byte[] bytes = Convert.FromBase64String(sText);
            // Decodes the bytes back to text as ASCII, the same encoding EncodeBase64 used.
            string rst = encode.GetString(bytes, 0, bytes.Length);

            // Splits on every '|', so "a|b|c" yields three parts.
            string[] datestr = rst.Split("|".ToCharArray());
            // Only exactly two parts are returned: "ab" (one part) and "a|b|c" (three parts) both
            // give an empty string.
            if (datestr.Length == 2)
            {
                // Each part is trimmed, so "x | y" comes back as "x|y".
                string date1 = datestr[0].ToString().Trim();
                string date2 = datestr[1].ToString().Trim();
                return date1 + "|" + date2;
            }
            else
                return "";
        }
        #endregion
    }
}
