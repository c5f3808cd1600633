/*
 * Checks whether a comparable value lies inside a range that includes both limits.
 */
using System;

namespace PridaVia.Common
{
    class NumberParsing
    {
        //Range checker for all Int16/32/64/etc
        public static bool ValidateRange<T>(T currentValue, T lowerLimit, T upperLimit)
            where T : IComparable<T>
        {
            // Both limits pass: with limits 1 and 5, the values 1 and 5 return true and 6 returns
            // false.
            return (lowerLimit.CompareTo(currentValue) <= 0)
                && !(0 > upperLimit.CompareTo(currentValue));
        }
    }
}
