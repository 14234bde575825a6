/*
 * Service variant whose responses carry the WCF service type via the base class.
 */
namespace ASMX2WCF.Common.Services.WCF
{
    internal class WCFStringService : StringService
    {
        public WCFStringService() : base(enServiceTypes.WCF) { }
    }

}
