/*
 * A plain pair of an int type and a long value. It has a parameterless constructor and one that
 * takes both values.
 */
namespace zenmetor.Telbeto
{
    public class Currency
    {
        private int _type;
        /// <summary>
        /// A long covers amounts beyond the int range.
        /// </summary>
        private long _value;

        public Currency(int type, long value)
        {
        }

        public Currency()
        {
        }

        public int type
        {
            set
            {
            }
        }

        public long value
        {
            set
            {
            }
        }
    }
}
