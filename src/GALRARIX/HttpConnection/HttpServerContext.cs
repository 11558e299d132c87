using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GALRARIX.HttpConnection
{
	/// <summary>
	/// One HTTP exchange on a connection accepted by a server: the request read from the connection
	/// and the response written back to it. The connection is closed once the response is sent.
	/// </summary>
	internal class HttpServerContext
	{
		private const int MAX_HEADER_LENGTH = 16384;

		private readonly TcpClient m_oClient;
		private readonly NetworkStream m_oStream;
		private readonly HttpRequest m_oRequest;
		private readonly HttpResponse m_oResponse;

		private HttpServerContext(TcpClient TheClient, NetworkStream TheStream, HttpRequest TheRequest)
		{
			m_oClient = TheClient;
			m_oStream = TheStream;
			m_oRequest = TheRequest;
			m_oResponse = new HttpResponse(this);
		}

		public HttpRequest Request
		{
			get
			{
				return m_oRequest;
			}
		}

		public HttpResponse Response
		{
			get
			{
				return m_oResponse;
			}
		}

		/// <summary>
		/// Reads one request from the connection. Returns Nothing, and closes the connection, when
		/// the client sends no complete HTTP request.
		/// </summary>
		internal static HttpServerContext Read(TcpClient TheClient)
		{
			try
			{
				var Stream = TheClient.GetStream();
				Stream.ReadTimeout = 10000;
				// The head ends at the first empty line; it is read byte by byte so that nothing of
				// the body is consumed with it.
				var Head = new MemoryStream();
				while (!EndsWithEmptyLine(Head))
				{
					int TheByte = Stream.ReadByte();
					if (TheByte < 0 || Head.Length >= MAX_HEADER_LENGTH)
					{
						throw new InvalidDataException("Incomplete request head.");
					}

					Head.WriteByte((byte)TheByte);
				}

				string[] Lines = Encoding.ASCII.GetString(Head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				string[] RequestLine = Lines[0].Split(' ');
				string Host = "localhost";
				int ContentLength = 0;
				for (int LineIndex = 1; LineIndex < Lines.Length; LineIndex++)
				{
					int Colon = Lines[LineIndex].IndexOf(':');
					if (Colon <= 0)
					{
						continue;
					}

					string Name = Lines[LineIndex].Substring(0, Colon).Trim();
					string Value = Lines[LineIndex].Substring(Colon + 1).Trim();
					if (string.Equals(Name, "Host", StringComparison.OrdinalIgnoreCase))
					{
						Host = Value;
					}
					else if (string.Equals(Name, "Content-Length", StringComparison.OrdinalIgnoreCase))
					{
						ContentLength = int.Parse(Value);
					}
				}

				// The body grows only as bytes actually arrive, so a declared length alone reserves no memory.
				var Body = new MemoryStream();
				var Chunk = new byte[MAX_HEADER_LENGTH];
				int BodyRead = 0;
				while (BodyRead < ContentLength)
				{
					int Count = Stream.Read(Chunk, 0, Math.Min(Chunk.Length, ContentLength - BodyRead));
					if (Count <= 0)
					{
						throw new InvalidDataException("Incomplete request body.");
					}

					Body.Write(Chunk, 0, Count);
					BodyRead += Count;
				}

				var TheRequest = new HttpRequest(new Uri("http://" + Host + RequestLine[1]), Encoding.UTF8.GetString(Body.ToArray()));
				return new HttpServerContext(TheClient, Stream, TheRequest);
			}
			catch (Exception)
			{
				TheClient.Close();
				return null;
			}
		}

		private static bool EndsWithEmptyLine(MemoryStream Head)
		{
			byte[] Bytes = Head.GetBuffer();
			long Length = Head.Length;
			return Length >= 4 && Bytes[Length - 4] == 13 && Bytes[Length - 3] == 10 && Bytes[Length - 2] == 13 && Bytes[Length - 1] == 10;
		}

		/// <summary>
		/// The request as the client sent it.
		/// </summary>
		public class HttpRequest
		{
			private readonly Uri m_oUrl;
			private readonly string m_sBody;

			internal HttpRequest(Uri Url, string Body)
			{
				m_oUrl = Url;
				m_sBody = Body;
			}

			public Uri Url
			{
				get
				{
					return m_oUrl;
				}
			}

			/// <summary>
			/// The request body decoded as UTF-8; empty when the request has none.
			/// </summary>
			public string Body
			{
				get
				{
					return m_sBody;
				}
			}
		}

		/// <summary>
		/// The response, filled in by whoever handles the request and written by Send.
		/// </summary>
		public class HttpResponse
		{
			private readonly HttpServerContext m_oContext;
			private readonly WebHeaderCollection m_oHeaders = new WebHeaderCollection();
			private HttpStatusCode m_StatusCode = HttpStatusCode.OK;
			private string m_sBody = "";
			private bool m_Sent;

			internal HttpResponse(HttpServerContext TheContext)
			{
				m_oContext = TheContext;
			}

			public HttpStatusCode StatusCode
			{
				get
				{
					return m_StatusCode;
				}

				set
				{
					m_StatusCode = value;
				}
			}

			public WebHeaderCollection Headers
			{
				get
				{
					return m_oHeaders;
				}
			}

			public string Body
			{
				get
				{
					return m_sBody;
				}

				set
				{
					m_sBody = value ?? "";
				}
			}

			/// <summary>
			/// True once Send has written the response.
			/// </summary>
			public bool Sent
			{
				get
				{
					return m_Sent;
				}
			}

			/// <summary>
			/// Writes the status, the headers and the body, then closes the connection. Only the
			/// first call sends; a client that has gone away is ignored.
			/// </summary>
			public void Send()
			{
				if (m_Sent)
				{
					return;
				}

				m_Sent = true;
				byte[] BodyBytes = Encoding.UTF8.GetBytes(m_sBody);
				if (BodyBytes.Length > 0 && string.IsNullOrEmpty(m_oHeaders["content-type"]))
				{
					m_oHeaders["content-type"] = "text/plain; charset=utf-8";
				}

				var Head = new StringBuilder();
				Head.Append("HTTP/1.1 ").Append((int)m_StatusCode).Append(' ').Append(System.Web.HttpWorkerRequest.GetStatusDescription((int)m_StatusCode)).Append("\r\n");
				foreach (string Name in m_oHeaders.AllKeys)
				{
					Head.Append(Name).Append(": ").Append(m_oHeaders[Name]).Append("\r\n");
				}

				Head.Append("Content-Length: ").Append(BodyBytes.Length).Append("\r\n");
				Head.Append("Cache-Control: no-store\r\nConnection: close\r\n\r\n");
				try
				{
					var Stream = m_oContext.m_oStream;
					byte[] HeadBytes = Encoding.ASCII.GetBytes(Head.ToString());
					Stream.Write(HeadBytes, 0, HeadBytes.Length);
					Stream.Write(BodyBytes, 0, BodyBytes.Length);
				}
				catch (IOException)
				{
				}
				catch (ObjectDisposedException)
				{
				}
				finally
				{
					m_oContext.m_oClient.Close();
				}
			}
		}
	}
}
