// Stand-in for UnityHTTP's HTTP.Request and HTTP.Response (the game's copy in 003_Ev/src/HTTP holds
// only BaseHTTP): a real HTTP request over HttpClient. Send returns an IEnumerator that a coroutine
// yields; it ends when the answer is in and then calls the callback on the game's thread.
using System;
using System.Collections;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace HTTP
{
	public class Request
	{
		private static readonly HttpClient client = new HttpClient();

		public string method;
		public Uri uri;
		/// <summary>The request body, or null for none.</summary>
		public byte[] Bytes;
		public Response response;
		public Exception exception;

		private volatile bool done;

		public Request(string method, string uri)
		{
			this.method = method;
			this.uri = new Uri(uri);
		}

		public bool isDone
		{
			get { return done; }
		}

		public IEnumerator Send(Action<Request> callback)
		{
			Task task = SendAsync();
			while (!task.IsCompleted)
				yield return null;
			if (callback != null)
				callback(this);
		}

		private async Task SendAsync()
		{
			try
			{
				using (var message = new HttpRequestMessage(new HttpMethod(method), uri))
				{
					if (Bytes != null)
						message.Content = new ByteArrayContent(Bytes);
					using (HttpResponseMessage answer = await client.SendAsync(message).ConfigureAwait(false))
					{
						byte[] body = await answer.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
						response = new Response((int)answer.StatusCode, answer.ReasonPhrase, body);
					}
				}
			}
			catch (Exception e)
			{
				exception = e;
			}
			finally
			{
				done = true;
			}
		}
	}

	public class Response
	{
		public int status;
		public string message;
		public byte[] bytes;

		public Response(int status, string message, byte[] bytes)
		{
			this.status = status;
			this.message = message;
			this.bytes = bytes;
		}

		/// <summary>The body as UTF-8 text.</summary>
		public string Text
		{
			get { return bytes == null ? null : Encoding.UTF8.GetString(bytes); }
		}
	}
}
