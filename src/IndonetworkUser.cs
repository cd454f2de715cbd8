/*
 * Wrapper whose only member, data, holds one user's details.
 */
namespace Obsalin
{
	public class IndonetworkUser
	{
		public IndonetworkUserData data
		{
			get;
			set;
		}
	}
}
