// Stand-in for MobileMovieTexture (MMT), the Ogg Theora movie player the game shows its movies with.
// There is no video or sound device here: Play logs the movie (and its sound file) that it would
// show, and IsPlaying stays true for the movie's length, read from the file's Theora headers.
using System;
using System.IO;
using UnityEngine;

namespace MMT
{
	public class MobileMovieTexture : MonoBehaviour
	{
		private bool initialized;
		private float remaining;

		public bool IsPlaying
		{
			get { return remaining > 0f; }
		}

		public void Initialize()
		{
			initialized = true;
		}

		/// <summary>
		/// Plays a movie from the streaming assets folder, its sound from the file of the same name with
		/// the extension soundExt.
		/// </summary>
		public void Play(string movieFileName, string soundExt)
		{
			if (!initialized)
				Initialize();
			string path = Path.Combine(Application.streamingAssetsPath, movieFileName);
			if (!File.Exists(path))
			{
				UnityEngine.Debug.LogError("MobileMovieTexture: no movie file " + path);
				remaining = 0f;
				return;
			}
			float seconds = TheoraSeconds(path);
			string sound = Path.ChangeExtension(path, soundExt);
			UnityEngine.Debug.Log("MobileMovieTexture: playing " + path + " (" + seconds + " s)" + (File.Exists(sound) ? " with sound " + sound : string.Empty));
			// A movie whose length cannot be read ends on the next frame.
			remaining = seconds > 0f ? seconds : float.Epsilon;
		}

		void Update()
		{
			if (remaining > 0f)
				remaining = Mathf.Max(0f, remaining - Time.deltaTime);
		}

		public void Cancel()
		{
			remaining = 0f;
		}

		public void Release()
		{
			remaining = 0f;
			initialized = false;
		}

		// The length of the Theora stream in an Ogg file: the frame number in the granule position of
		// its last page, over the frame rate given in its identification header. 0 if not readable.
		private static float TheoraSeconds(string path)
		{
			byte[] data;
			try
			{
				data = File.ReadAllBytes(path);
			}
			catch (IOException)
			{
				return 0f;
			}
			int serial = 0;
			bool found = false;
			uint rateNum = 0, rateDen = 0;
			int shift = 0;
			long lastGranule = -1;
			for (int pos = 0; pos + 27 <= data.Length; )
			{
				if (data[pos] != 'O' || data[pos + 1] != 'g' || data[pos + 2] != 'g' || data[pos + 3] != 'S')
				{
					pos++;
					continue;
				}
				long granule = BitConverter.ToInt64(data, pos + 6);
				int pageSerial = BitConverter.ToInt32(data, pos + 14);
				int segments = data[pos + 26];
				if (pos + 27 + segments > data.Length)
					break;
				int bodyLength = 0;
				for (int i = 0; i < segments; i++)
					bodyLength += data[pos + 27 + i];
				int body = pos + 27 + segments;
				if (!found && body + 42 <= data.Length && data[body] == 0x80 && data[body + 1] == 't' && data[body + 2] == 'h'
					&& data[body + 3] == 'e' && data[body + 4] == 'o' && data[body + 5] == 'r' && data[body + 6] == 'a')
				{
					found = true;
					serial = pageSerial;
					rateNum = BigEndian(data, body + 22);
					rateDen = BigEndian(data, body + 26);
					shift = ((data[body + 40] & 0x03) << 3) | (data[body + 41] >> 5);
				}
				else if (found && pageSerial == serial && granule != -1)
				{
					lastGranule = granule;
				}
				pos = body + bodyLength;
			}
			if (!found || rateNum == 0 || lastGranule < 0)
				return 0f;
			long frames = (lastGranule >> shift) + (lastGranule & ((1L << shift) - 1)) + 1;
			return (float)(frames * (double)rateDen / rateNum);
		}

		private static uint BigEndian(byte[] data, int offset)
		{
			return ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
		}
	}
}
