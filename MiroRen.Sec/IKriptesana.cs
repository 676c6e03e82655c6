/*
 * Declares a COM dispatch interface for hashing credentials and encrypting or decrypting text with
 * a password.
 */
using System;
using System.Runtime.InteropServices;

namespace MiroRen.Sec
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("2F4AF519-A9CD-4C54-BE14-9C2AD22DE6C1")]
	[ComVisible(true)]
	public interface IKriptesana
	{
		string CryptParoli(string username, string parole);
		string DecryptText(string text, string parole);
		string CryptText(string text, string password);
		/// <summary>
		/// Hashes the username unpadded and case-preserved, unlike CryptParoli.
		/// </summary>
		string CryptParoliV1(string username, string parole);
	}
}
