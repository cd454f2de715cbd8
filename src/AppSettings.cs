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
			string on = "";
			PhoneFormat = Module1.SERT(on, 1514487577);
			string ps = "";
			FilterPhoneInitial = Module1.SERT(ps, 298701121);
			Username = "";
			Password = "";
			IsSaveOnlyHasPhone = false;
			IntervalListMin = 1;
			IntervalListMax = 5;
			IntervalNextPageMin = 1;
			IntervalNextPageMax = 5;
			IntervalDetailMin = 1;
			IntervalDetailMax = 5;
			string qj = "";
			FilterUrls = Module1.SERT(qj, 741973349);
		}
	}
}
