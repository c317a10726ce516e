/*
 * Parses a raw HTTP response from a stream into status, message, headers and body bytes.
 * ReadFromStream reads the status line byte by byte up to CRLF and splits off the protocol and
 * status. When the protocol mentions http, ParseHeaders then reads header lines up to the blank
 * line. The body is read next: Content-Length bytes if that header is positive, otherwise chunks
 * when Transfer-Encoding says chunked.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Globalization;
using CoreLib;

namespace HTTP
{
	public class HTTPException : Exception
    {
        public HTTPException(string message) : base(message) {}
    }

    public class Response
	{
		public int status;
		public string message;
		public byte[] bytes;
	
		private List<byte[]> chunks;
		
		/// <summary>
		/// Keys compare case-insensitively, and each name keeps all of its values in the order they
		/// arrived.
		/// </summary>
		public Dictionary<string, List<string>> headers;
		
		public Response() {}
	
		/// <summary>
		/// Appends a value, so repeated calls build a multi-valued header.
		/// </summary>
		public void AddHeader(string name, string value)
		{
			if (headers == null)
				headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
			
			List<string> values;
			if (!headers.TryGetValue(name, out values))
			{
				values = new List<string>();
					headers.Add(name, values);
			}
			values.Add(value);
		}

		/// <summary>
		/// Replaces every existing value for the name with the single new one.
		/// </summary>
		public void SetHeader(string name, string value)
		{
			if (headers == null)
				headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
			
			List<string> values;
			if (!headers.TryGetValue(name, out values))
			{
				values = new List<string>();
				headers.Add(name, values);
			}
			
			values.Clear ();
			values.Add(value);
		}

		#region Private Methods
		#region Response Parsing
		public void ReadFromStream(Stream inputStream)
		{
			// Parse status code
			using (MemoryStream header = new MemoryStream())			
			{
				// Get the response header
				int c;				
				do
				{
					// Reads one byte at a time so nothing past the status line is taken from the
					// stream.
					c = inputStream.ReadByte();
					if (c != -1)
						header.WriteByte((byte)c);
				}
				while(c != -1 && !header.ToArray().TextEndsWith("\r\n"));
				
				string txtHeader = Encoding.ASCII.GetString(header.ToArray());
				
				// Example: "HTTP/1.1 200 OK\r\n" yields proto "HTTP/1.1", stat "200" and message
				// "OK".
				string proto = this.GetToken(ref txtHeader, ' ');
				if (proto.ToLower().IndexOf("http") >= 0)
				{
					string stat = this.GetToken(ref txtHeader, ' ');
					// An empty status becomes 0. A non-numeric one makes int.Parse throw
					// FormatException.
					if (stat == null || stat.Length == 0) 
						this.status = 0;		//	Surpress errror
					else 
						this.status = int.Parse(stat);
					this.message = txtHeader.TrimEnd('\r', '\n');

					this.ParseHeaders(inputStream);
				}
				else
				{
					// For non-HTTP input the message is the rest of the line after the first
					// space-separated token.
					this.status = 0;
					this.message = txtHeader.TrimEnd('\r', '\n');
				}
			}		
		}
				
		private string GetToken(ref string input, char delimiter)
		{
			// Without the delimiter the whole input is returned and input becomes empty: "abc"
			// gives "abc" and "".
			int index = input.IndexOf(delimiter);
			if (index == -1)
				index = input.Length;
			string output = input.Substring(0, index);
			input = input.Substring(Math.Min(index + 1, input.Length));
			
			return output;
		}
		#endregion
		
		#region Header Parsing
		private void ParseHeaders(Stream stream)
		{
			string line;
			
			// Parse the headers
			while((line = Encoding.ASCII.GetString(NextLine(stream).ToArray())) != "\r\n")
			{
				if (line == null)
				{
					// Disconnected
					return;
				}
				else if (line == string.Empty)
					continue;
				
				// Get the Key and the Value from the line
				int separator = line.IndexOf(':');
				// A line without a colon ends parsing at once, and no body is read.
				if (separator == -1)
					return;
				
				// Only the value is trimmed; the name keeps any surrounding spaces.
				string name = line.Substring(0, separator),
				       value = line.Substring(separator + 1).Trim();
				
				// Add it to the headers list. (Watch for duplicated headers).
				if (this.headers == null)
					this.headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
				
				List<string> values;
				if (!this.headers.TryGetValue(name, out values))
				{
					values = new List<string>();
					this.headers.Add(name, values);
				}
				values.Add(value);
			}

			int bytesToread = 0;
			if (this.headers != null) 
			{
				List<string> hdrValue;
				if (this.headers.TryGetValue("Content-Length", out hdrValue)) 
				{
					// Only the first Content-Length value is used. A non-numeric value throws from
					// Int32.Parse.
					if(hdrValue.Count > 0)
						bytesToread = Int32.Parse(hdrValue[0]);				
				}		
			} 
			if (bytesToread > 0) {
				using (MemoryStream body = new MemoryStream()) {
					ReadBody(stream, body, bytesToread);
					bytes = body.ToArray();
				}
			}
			List<string> encoding;
			// Chunked decoding is tried only when no positive Content-Length was found.
			if (bytesToread == 0 && this.headers != null && this.headers.TryGetValue("Transfer-Encoding", out encoding) && encoding.Contains("chunked")) {
				using (MemoryStream body = new MemoryStream()) {
					int chunkSize;
					// A size line like "1a;ext\r\n" gives "1a", which is 26 bytes; HexNumber
					// allows the trailing CRLF. A zero size or an unparsable line ends the loop.
					while (int.TryParse(Encoding.ASCII.GetString(NextLine(stream).ToArray()).Split(';')[0], NumberStyles.HexNumber, null, out chunkSize) && chunkSize > 0) {
						ReadBody(stream, body, chunkSize);
						// Consumes the CRLF that follows each chunk's data.
						NextLine(stream);
					}
					bytes = body.ToArray();
				}
			}
		}
		#endregion
		#endregion

		// Copies count bytes of the stream into body, or fewer when the stream ends first
		private static void ReadBody(Stream stream, MemoryStream body, int count)
		{
			// The buffer is capped at 8192 bytes; larger counts are read in several rounds.
			byte [] buffer = new byte[Math.Min(count, 8192)];
			int remainingBytes = count;
			while (remainingBytes > 0) {
				int bytesRead = stream.Read (buffer, 0, Math.Min(buffer.Length, remainingBytes));
				// A read of 0 means the stream ended, so the body may be shorter than count.
				if(bytesRead == 0)
					break;
				body.Write(buffer, 0, bytesRead);
				remainingBytes = remainingBytes - bytesRead;
			}
		}

		/// <summary>
		/// Returns the bytes up to and including the first CRLF, or up to the stream's end.
		/// </summary>
		private static MemoryStream NextLine(Stream fromStream)
		{
			int data;
			MemoryStream buffer = new MemoryStream();
			
			do
			{
				data = fromStream.ReadByte();

					buffer.WriteByte((byte)data);
			}
			while(data != -1 && !buffer.ToArray().TextEndsWith("\r\n"));
			
			return buffer;
		}
	}
}
