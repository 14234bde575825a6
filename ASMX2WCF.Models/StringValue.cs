/*
 * A concrete string-valued model that works with the ToXML and FromXML extensions.
 */
using ASMX2WCF.Models.Base;

namespace ASMX2WCF.Models
{
    public class StringValue : BaseValue<string>
    {
    }
}
