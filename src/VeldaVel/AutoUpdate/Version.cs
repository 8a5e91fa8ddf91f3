/*
 * A three-part version number made of major, minor and last, read from and written as dotted text
 * and compared part by part in that order.
 */
using System;
using System.Text;

namespace VeldaVel.AutoUpdate
{
    public class Version
    {
        public int	major = 0;
        public int	minor = 0;
        public int	last = 0;

        /// <summary>
        /// Strings without exactly three parts, such as "1.2" or "", leave the current values
        /// unchanged. A part that is not a number makes Convert.ToInt32 throw.
        /// </summary>
        public void LoadFromString(String str)
        {
            String[] components = str.Split(new char[] {'.'});
            if (components.Length != 3)
            {
                return;
            }

            major = Convert.ToInt32(components[0]);
            minor = Convert.ToInt32(components[1]);
            last = Convert.ToInt32(components[2]);
        }

        public override string ToString() //以字符串的形式输出版本号 xx.x.x
        {
            StringBuilder sb = new StringBuilder(64);
            sb.AppendFormat(@"{0}.{1}.{2}", major, minor, last);
            return sb.ToString();
        }

        /// <summary>
        /// Compares numerically, not as text: 1.10.0 against 1.9.5 returns 1 because 10 &gt; 9. It
        /// returns 0 only when all three parts match.
        /// </summary>
        public int Compare(Version v)
        {
            if (major > v.major)
            {
                return 1;
            }
            else if (major < v.major)
            {
                return -1;
            }
            else
            {
                if (minor > v.minor)
                {
                    return 1;
                }
                else if (minor < v.minor)
                {
                    return -1;
                }
                else
                {
                    if (last > v.last)
                    {
                        return 1;
                    }
                    else if (last < v.last)
                    {
                        return -1;
                    }
                }
            }
            return 0;
        }

        public static int Compare(Version left, Version right)
        {
            return left.Compare(right);
        }
    }
}
