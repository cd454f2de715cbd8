/*
 * Holds the program's settings as plain auto-properties, with their defaults assigned in the
 * constructor. There are three minimum and maximum interval pairs, login credentials, a phone
 * format, phone and URL filters, and a flag that limits what gets saved.
 */
namespace Obsalin
{
	public class AppSettings
	{
		public string PhoneFormat
		{
			get;
			set;
		}

		public string FilterPhoneInitial
		{
			get;
			set;
		}

		public string Username
		{
			get;
			set;
		}

		public string Password
		{
			get;
			set;
		}

		public bool IsSaveOnlyHasPhone
		{
			get;
			set;
		}

		public int IntervalListMin
		{
			get;
			set;
		}

		public int IntervalListMax
		{
			get;
			set;
		}

		public int IntervalNextPageMin
		{
			get;
			set;
		}

		public int IntervalNextPageMax
		{
			get;
			set;
		}

		public int IntervalDetailMin
		{
			get;
			set;
		}

		public int IntervalDetailMax
		{
			get;
			set;
		}

		public string FilterUrls
		{
			get;
			set;
		}

		public AppSettings()
		{
			// The phone format and both filters start from strings returned by Module1.SERT.
			// Credentials start empty rather than null, and every interval pair starts at the
			// range 1 to 5.
			PhoneFormat = Module1.SERT("", 1514487577);
			FilterPhoneInitial = Module1.SERT("", 298701121);
			Username = "";
			Password = "";
			IsSaveOnlyHasPhone = false;
			IntervalListMin = 1;
			IntervalListMax = 5;
			IntervalNextPageMin = 1;
			IntervalNextPageMax = 5;
			IntervalDetailMin = 1;
			IntervalDetailMax = 5;
			FilterUrls = Module1.SERT("", 741973349);
		}
	}
}
