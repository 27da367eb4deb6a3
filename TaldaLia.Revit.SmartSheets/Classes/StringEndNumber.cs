/*
 * Stores number text with an index and an original length, and builds the zeros that pad a new
 * number to that length.
 */
using System;

namespace TaldaLia.Revit.SmartSheets.Classes
{
    public class StringEndNumber
    {
        public int Index { get; set; }
        public string  Number { get; set; }
        public int OriginalNumberLength {get;set;}

        /// <summary>
        /// Returns one zero per missing digit: length 3 and number 7 give "00"; a number as long or
        /// longer gives "".
        /// </summary>
        public string GetStringToPad( int number)
        {
            var numberText = number.ToString();
            var difference = OriginalNumberLength - numberText.Length;
            if (difference == 1)
                return "0";
            if (difference > 1)
                return new string('0', difference);
            else
                return "";
        }

    }
}
