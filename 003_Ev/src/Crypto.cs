using System;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// AES in CBC mode with the key and IV its owner passes in Initialize. The flag chooses PKCS7
/// padding (true) or zero padding (false). Init, for callers that bring no key, makes a fresh
/// random key and IV that live only as long as this object.
/// </summary>
public class Crypto
{
	private Aes m_Aes = null;

	public Crypto()
	{
	}

	public void Initialize(byte[] key, byte[] vi)
	{
		Initialize(key, vi, false);
	}

	/// <summary>
	/// A null or empty key or IV leaves the object uninitialized, so EncryptAes and DecryptAes
	/// return null.
	/// </summary>
	public void Initialize(byte[] key, byte[] vi, bool isPKCS7)
	{
		Release();

		if (null == key || 0 == key.Length || null == vi || 0 == vi.Length)
		{
			DebugFileLogger.Log("Crypto.Initialize : no key or iv");
			return;
		}

		m_Aes = Aes.Create();
		m_Aes.Mode = CipherMode.CBC;
		m_Aes.Padding = isPKCS7 ? PaddingMode.PKCS7 : PaddingMode.Zeros;
		m_Aes.Key = key;
		m_Aes.IV = vi;
	}

	public void Init()
	{
		Release();

		m_Aes = Aes.Create();
		m_Aes.Mode = CipherMode.CBC;
		m_Aes.Padding = PaddingMode.PKCS7;
		m_Aes.GenerateKey();
		m_Aes.GenerateIV();
	}

	public byte[] EncryptAes(byte[] data)
	{
		if (null == m_Aes || null == data)
		{
			DebugFileLogger.LogError("Crypto.EncryptAes : not initialized or null data");
			return null;
		}

		lock (m_Aes)
		{
			using (ICryptoTransform encryptor = m_Aes.CreateEncryptor())
			{
				return encryptor.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}

	public byte[] DecryptAes(byte[] data)
	{
		if (null == m_Aes || null == data)
		{
			DebugFileLogger.LogError("Crypto.DecryptAes : not initialized or null data");
			return null;
		}

		try
		{
			lock (m_Aes)
			{
				using (ICryptoTransform decryptor = m_Aes.CreateDecryptor())
				{
					return decryptor.TransformFinalBlock(data, 0, data.Length);
				}
			}
		}
		catch (CryptographicException e)
		{
			DebugFileLogger.LogError("Crypto.DecryptAes : " + e.Message);
			return null;
		}
	}

	public byte[] ClientEncypt(string text)
	{
		if (null == text)
		{
			DebugFileLogger.LogError("Crypto.ClientEncypt : null text");
			return null;
		}

		return EncryptAes(Encoding.UTF8.GetBytes(text));
	}

	public void Release()
	{
		if (null != m_Aes)
		{
			m_Aes.Dispose();
			m_Aes = null;
		}
	}
}
