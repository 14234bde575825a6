/*
 * Concatenates two strings into a StringValue model stamped with the service type, and returns
 * that model's ToXML result. Subclasses only choose the enServiceTypes value passed to the
 * protected constructor, and the static Create factory maps such a value to the matching subclass.
 */
using ASMX2WCF.Common.Interfaces;
using ASMX2WCF.Common.Services.ASMX;
using ASMX2WCF.Common.Services.WCF;
using ASMX2WCF.Models;
using ASMX2WCF.Models.Base;
using ASMX2WCF.Models.Extensions;
using System;
namespace ASMX2WCF.Common.Services
{
    public enum enServiceTypes { WCF, ASMX };
    public abstract class StringService : IStringService
    {
        enServiceTypes _ServiceType;
        protected StringService(enServiceTypes serviceType)
        {
            ServiceType = serviceType;
        }
        public enServiceTypes ServiceType { get => _ServiceType; private set => _ServiceType = value; }
        /// <summary>
        /// A null argument concatenates as an empty string, so StringConcat(null, "b") stores "b".
        /// </summary>
        public string StringConcat(string value1, string value2)
        {
            StringValue retVal = CreateResponseModel();
            retVal.Value = value1 + value2;
            return retVal.ToXML();
        }
        protected StringValue CreateResponseModel()
        {
            // The enum name, for example "WCF" or "ASMX", goes into the model, so callers can tell
            // which variant answered.
            StringValue retVal = new StringValue();
            retVal.ServiceType = ServiceType.ToString();
            return retVal;
        }
        public static StringService Create(enServiceTypes serviceType)
        {
            StringService retVal = null;
            switch (serviceType)
            {
                case enServiceTypes.WCF:
                    retVal = new WCFStringService();
                    break;
                case enServiceTypes.ASMX:
                    retVal = new ASMXStringService();
                    break;
            }
            // Reached only for values outside the two cases, such as an integer cast to
            // enServiceTypes.
            if (retVal == null) throw new InvalidOperationException($"Not supported service type: {serviceType}");
            return retVal;
        }
    }
}
