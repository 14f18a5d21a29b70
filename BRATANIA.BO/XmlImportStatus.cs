/*
 * Outcome codes for an XML import, ranging from None through several error kinds to OK.
 */
namespace BRATANIA.BO
{
	public enum XmlImportStatus
	{
		None,
		PathNotFound,
		FileNotFound,
		AccessVoilation,
		ValidationError,
        GeneralError,
		OK
	}
}
