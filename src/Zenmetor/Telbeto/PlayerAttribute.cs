/*
 * A name paired with a value typed as object, so the value can be of any type. Value types are
 * boxed when stored.
 */
namespace zenmetor.Telbeto
{
    public class PlayerAttribute
    {
        private string _name;
        private object _value;

        public PlayerAttribute(string name, object value)
        {
        }

        public PlayerAttribute()
        {
        }

        public string name {
            set
            {
            }
        }

        public object value {
            set
            {
            }
        }
    }    
}
