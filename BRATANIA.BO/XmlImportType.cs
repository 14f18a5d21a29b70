/*
 * Kind of XML file; FolderControler matches these names against the root's Typ attribute, treating
 * Arkusz as a sheet file and Slowniki as the dictionary file.
 */
namespace BRATANIA.BO
{
	public enum XmlImportType
	{
		None,
		Arkusz,
		Slowniki
	}
}
