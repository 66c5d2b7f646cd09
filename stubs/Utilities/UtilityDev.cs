// Stand-in for the general helpers of the maker's utility library (Cognex.Utilities): the part of
// Utility that the About box uses. Utility is written as a partial class so that other parts of it
// can live in other files.
using System.Text;

namespace Cognex.Utilities
{
	public static partial class Utility
	{
		/// <summary>
		/// Makes a text usable as a resource name: each character that may not stand in an
		/// identifier becomes '_', and a name that would start with a digit gets a leading '_'
		/// ("4G7C" gives "_4G7C").
		/// </summary>
		public static string MakeIdentifierResxCompatible(string text)
		{
			StringBuilder sb = new StringBuilder(text.Length + 1);
			if (text.Length == 0 || char.IsDigit(text[0]))
				sb.Append('_');
			foreach (char c in text)
				sb.Append(char.IsLetterOrDigit(c) || c == '_' ? c : '_');
			return sb.ToString();
		}
	}
}
