namespace Obsalin
{
	/// <summary>
	/// The files hide their strings behind SERT. No decoder is written here: the text is handed back as it is.
	/// </summary>
	public static class Module1
	{
		public static string SERT(string text, int key)
		{
			return text;
		}
	}
}
