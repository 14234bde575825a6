/*
 * Forwards string concatenation to a shared service object, which is created for the WCF service
 * type on first access and reused for later calls.
 */
namespace ASMX2WCF.WCFServices
{
	public class StringService : ASMX2WCF.Common.Interfaces.IStringService
	{
		private ASMX2WCF.Common.Services.StringService service;
		
		public ASMX2WCF.Common.Services.StringService Service
		{
			get
			{
				if (service != null)
				{
					return service;
				}
				else
				{
					service = ASMX2WCF.Common.Services.StringService.Create(ASMX2WCF.Common.Services.enServiceTypes.WCF);
					return service;
				}
			}
		}
		
		public string StringConcat (string value1, string value2)
		{
			// Reading Service here creates that object on the first call.
			return Service.StringConcat(value1, value2);
		}
		
		public StringService ()
		{
		}
	}
}
