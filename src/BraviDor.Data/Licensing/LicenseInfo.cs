/*
 * A data-contract type that declares no members, so it serializes no data.
 */
using System.Runtime.Serialization;

namespace BraviDor.Data.Licensing
{
	[DataContract]
	public class LicenseInfo
	{
	}
}
