/*
 * Declares the WCF service contract exposing one string-concatenation operation.
 */
using System.ServiceModel;

namespace ASMX2WCF.Common.Interfaces
{
    [ServiceContract]
    public interface IStringService
    {
        [OperationContract]
        string StringConcat(string value1, string value2);
    }
}
