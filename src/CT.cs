/*
 * Holds the page's visible texts in two forms: compile-time constants for dialog titles, error
 * prefixes and format strings, and settable instance properties with English defaults for labels,
 * buttons and prompts. Only the properties can be given other wording at run time.
 */
namespace Obsalin
{
	/// <summary>
	/// The page's texts. Read as BaseConfig&lt;CT&gt;.Current.X, or as CT.X for the constants.
	/// </summary>
	public class CT
	{
		/// <summary>
		/// Being const, these values are copied into each calling assembly at compile time, so a
		/// changed text reaches other assemblies only after they are rebuilt.
		/// </summary>
		public const string ClearCacheConfirmTitle = "Clear cache";
		public const string ClearCacheConfirmMessage = "Clear the browser's cache and load the page again?";
		public const string ErrorLoadContent = "Error load content";
		/// <summary>
		/// Ends in a colon and a space, so error text appended to it reads as a continuation.
		/// </summary>
		public const string ErrorLoadContent3 = "Error while loading the content: ";
		public const string SaveData = "Save data";
		public const string SaveDataSuccessfully = "Data saved successfully";
		public const string ErrorSaveSession = "Error while saving the session: ";
		public const string Error = "Error";
		public const string ErrorSave = "Error while saving the data at step";
		/// <summary>
		/// Takes four positional arguments for string.Format; passing fewer throws a
		/// FormatException.
		/// </summary>
		public const string ErrorSave2 = "The server refused the data: {0} {1} {2} {3}";
		public const string ErrorGetTotal = "Error while getting the next page at step";
		public const string DataSaved = "Data saved, part";
		public const string DataToSaved = "Data to save";
		/// <summary>
		/// For example, string.Format(PageLoaded, 2, 20, 5) gives "Page 2: 20 sellers, 5 new
		/// targets".
		/// </summary>
		public const string PageLoaded = "Page {0}: {1} sellers, {2} new targets";
		public const string LeadAdded = "Lead {0}: {1} {2}";
		public const string LeadIgnored = "Ignored {0}: {1}";
		/// <summary>
		/// One description|pattern pair in the file dialog filter syntax, offering only .xlsx
		/// files.
		/// </summary>
		public const string ExcelFilter = "Excel|*.xlsx";

		/// <summary>
		/// If passed to string.Split, "\r\n" must stay first, so a Windows line break splits once
		/// instead of leaving an empty entry between "\r" and "\n".
		/// </summary>
		public string[] LineFeed { get; set; } = new[] { "\r\n", "\n", "\r" };
		public string Start { get; set; } = "Start";
		public string Stop { get; set; } = "Stop";
		public string Continue { get; set; } = "Continue";
		public string Starting { get; set; } = "Starting";
		public string ReadyToStart { get; set; } = "Ready to start";
		/// <summary>
		/// {tool} is a named token, not a positional placeholder, so it has to be replaced as text;
		/// string.Format would throw a FormatException on it.
		/// </summary>
		public string SessionNotCompleted { get; set; } = "The last session of {tool} is not completed. Continue it?";
		public string SelectListBeforeStart { get; set; } = "Select a list to save to before you start.";
		public string NoResultStop { get; set; } = "No more results: stopped.";
		public string Successfully { get; set; } = "Done successfully";
		public string Category { get; set; } = "Category";
		public string LimitResults { get; set; } = "Limit results";
		public string Data { get; set; } = "data";
		public string SaveToList { get; set; } = "Save to list";
		public string Options { get; set; } = "Options";
		public string IsDebug { get; set; } = "Debug";
		public string IsLoadImages { get; set; } = "Load images";
		public string ExportToExcel { get; set; } = "Export to Excel";
		public string OtherOptions { get; set; } = "Other options";
		public string Actions { get; set; } = "Actions";
		public string ClearCache { get; set; } = "Clear cache";
		public string Test { get; set; } = "Test";
		public string Process { get; set; } = "Process";
		public string Results { get; set; } = "Results";
		public string Logs { get; set; } = "Logs";
		public string ListName { get; set; } = "Name of the new list";
		public string Filters { get; set; } = "Filters";
		public string Login { get; set; } = "Login";
		public string Username { get; set; } = "Username";
		public string Password { get; set; } = "Password";
		public string IsSaveOnlyHasPhone { get; set; } = "Save only sellers with a phone";
		public string Interval { get; set; } = "Interval";
		public string GetList { get; set; } = "Get list";
		public string NextPage { get; set; } = "Next page";
		public string GetDetail { get; set; } = "Get detail";
		public string Seconds { get; set; } = "seconds";
		public string FilterBlockedUrls { get; set; } = "Blocked URLs (one a line)";
		public string ResetDefault { get; set; } = "Reset default";
		public string PhoneInitial { get; set; } = "Phone initial";
		public string PhoneFormat { get; set; } = "Phone format";
	}
}
