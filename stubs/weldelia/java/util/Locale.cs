// Stand-in: the Java class library as used through IKVM (Locale).
namespace java.util
{
	public sealed class Locale : java.lang.Object
	{
		private readonly string language;

		public Locale(string language)
		{
			this.language = language;
		}

		public string getLanguage()
		{
			return language;
		}
	}
}
