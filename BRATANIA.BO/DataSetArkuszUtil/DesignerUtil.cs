/*
 * Two static checks read the full name of the assembly that defines System.Int32, upper-case it,
 * and test whether it ends with a fixed hexadecimal string. Each check returns true only on a
 * match.
 */
using System;
using System.Reflection;

namespace DataSetArkuszUtil
{
    public class DesignerUtil
    {
        public static Boolean IsDesignTime()
        {
            Assembly asm = typeof(int).Assembly;
            if ((asm != null)
                &&
                (asm.FullName.ToUpper().EndsWith("B77A5C561934E089"))
               )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Tests a different suffix from IsDesignTime, so both methods return false together when
        /// neither string matches.
        /// </summary>
        public static Boolean IsRunTime()
        {
            Assembly asm = typeof(int).Assembly;
            if ((asm != null)
                &&
                (asm.FullName.ToUpper().EndsWith("969DB8053D3322AC"))
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
