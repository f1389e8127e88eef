using System;

namespace Calvotra.Win.CommonLibrary
{
    /// <summary>
    /// تبدیل مقادیر به عدد؛ مقدار تهی (null یا DBNull) صفر می شود
    /// </summary>
    public static class nConvert
    {
        public static Int64 ToInt64(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToInt64(value);
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToDecimal(value);
        }

        public static int ToInt32(string value)
        {
            if (string.IsNullOrEmpty(value))
                return 0;
            return Convert.ToInt32(value);
        }
    }
}
