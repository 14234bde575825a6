/*
 * Abstract model roots that give every model a ServiceType string, with BaseValue<T> adding one
 * typed Value.
 */
using System.Xml.Serialization;

namespace ASMX2WCF.Models.Base
{
    public abstract class Base
    {
        public string ServiceType
        {
            get;
            set;
        }
    }

    public abstract class BaseValue<T>:Base
    {
       
        public T Value
        {
            get;
            set;
        }
    }
}
