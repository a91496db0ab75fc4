/*
 * Takes the first nonzero of three price strings, multiplies it by one plus the manufacturer
 * markup, and returns it as fixed four-decimal text.
 */
using System;

namespace BTSPracCourse.Maps.Scripts
{
    public class GarviRenScripts
    {
        public string GetNewPrice(string manfCode, string provPrice, string manfPrice, string wholePrice)
        {

            float manMarkup=1;
            float price=1;
            float retVal;
            try
            {
                manMarkup = 1+GetManMarkup(manfCode); 
                price = float.Parse(provPrice.Trim());
                // Falls back only on an exact zero, so "0", "12.5", "9" uses 12.5.
                if(price == 0)
                {
                    price = float.Parse(manfPrice.Trim());
                    if(price==0)
                    {
                        price = float.Parse(wholePrice.Trim());
                    }
                }

            }
            catch (Exception exc)
            {
                System.Diagnostics.Debug.WriteLine(exc.Message);
                // Rethrows, so null, empty or non-numeric input reaches the caller.
                throw;
            }

            retVal = price * manMarkup;

            // For example, 12.5 * 1.2 gives "0015.0000".
            return retVal.ToString("0000.0000");
        }

        private float GetManMarkup(string manfCode)
        {
            return 0.2f;
        }
    }
}
