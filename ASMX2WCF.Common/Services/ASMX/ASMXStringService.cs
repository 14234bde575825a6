/*
 * Service variant whose responses carry the ASMX service type via the base class.
 */
namespace ASMX2WCF.Common.Services.ASMX
{
    class ASMXStringService : StringService
    {
        public ASMXStringService() : base(enServiceTypes.ASMX) { }
    }

}
