/*
 * Licence statuses; NotFound is 0, so it is the default value.
 */
namespace BraviDor.Data.Licensing
{
	public enum LicenseStatus
	{
		NotFound,
		Invalid
	}
}
