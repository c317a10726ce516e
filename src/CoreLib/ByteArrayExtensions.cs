using System.Text;

namespace CoreLib
{
	public static class ByteArrayExtensions
	{
		/// <summary>True when the bytes, read as ASCII text, end with the given text.</summary>
		public static bool TextEndsWith(this byte[] bytes, string text)
		{
			byte[] end = Encoding.ASCII.GetBytes(text);
			if (bytes.Length < end.Length)
				return false;
			for (int i = 0; i < end.Length; i++)
			{
				if (bytes[bytes.Length - end.Length + i] != end[i])
					return false;
			}
			return true;
		}
	}
}
