/*
 * Acts as its own format provider so String.Format sends every argument to
 * StringHelper.GetSizeAsString, ignoring format strings.
 */
using System;
using JalneRia.Commons;

namespace JalneRia.Helper
{
    public class SizeFormatter : System.IFormatProvider, ICustomFormatter
    {
        #region System.IFormatProvider

        public object GetFormat(Type type)
        {
            return this;
        }

        #region System.ICustomFormatter

        public string Format(string format, object arg, System.IFormatProvider formatProvider)
        {
            // arg must be a boxed long; a boxed int fails the unbox.
            return StringHelper.GetSizeAsString((decimal)(long)arg);
        }
        #endregion
        #endregion
    }
}
