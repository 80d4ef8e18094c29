/*
 * Holds one currency's table entry, meaning its codes, decimal places, description, selector ID,
 * exchange rate and rate date, plus the status codes that the list operations return.
 */
using System;

namespace ECBCurrencyInfos
{
    public struct ECBCurrency
    {

        public string Code;
        public int NumericCode;
        public int Decimals;
        public string Description;
        public string SelectorID;
        public double Rate;
        public DateTime Date;

        public ECBCurrency(string cd, int ncd, int dec, string desc, string accid, double rt, DateTime dt)
        {
            Code = cd;
            NumericCode = ncd;
            Decimals = dec;
            Description = desc;
            SelectorID = accid;
            Rate = rt;
            Date = dt;
        }

    }

    /// <summary>
    /// Ok is 0, and the other members follow as 1 to 5 in declaration order.
    /// </summary>
    public enum ECBCurrencyErrors
    {
        Ok = 0,
        XMLNotFound,
        XMLFormat,
        SaveError,
        LoadError,
        OldFile
    }

}
