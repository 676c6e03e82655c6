using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace MiroRen.Sec
{
	[ClassInterface(ClassInterfaceType.None)]
	[ProgId("SynoLix.Kriptesana")]
	[Guid("CF0FC45A-D5E9-4BF8-B958-991EDFA50B87")]
	[ComVisible(true)]
	public sealed class Kriptesana : IKriptesana
	{
		private ASCIIEncoding ASCII { get; } = new ASCIIEncoding();
		private SHA1CryptoServiceProvider ShaTrans { get; } = new SHA1CryptoServiceProvider();
		private DESCryptoServiceProvider DESTrans { get; } = new DESCryptoServiceProvider();

		#region Paroles metodes

		/// <summary>
		/// Metode informacijas sifrešanai, izmanto SHA1 algoritmu
		/// </summary>
		public string CryptParoli(string username, string parole)
		{
			//Sakrito vardu liek cauri sha1
			if (username.Length < 32) username = username.PadRight(32, ' ');
			username = username.ToUpper();
			return Convert.ToBase64String(ShaTrans.ComputeHash(ASCII.GetBytes(username + parole)));
		}

		/// <summary>
		/// Metode informacijas sifrešanai, izmanto SHA1 algoritmu
		/// </summary>
		public string CryptParoliV1(string username, string parole)
		{
			//Sakrito vardu liek cauri sha1
			return Convert.ToBase64String(ShaTrans.ComputeHash(ASCII.GetBytes(username + parole)));
		}

		/// <summary>
		/// Metode informacijas dešifrešanai
		/// </summary>
		public string DecryptText(string hash, string parole)
		{
			return DecryptDES(hash, parole);
		}

		/// <summary>
		/// Metode informacijas sifrešanai
		/// </summary>
		public string CryptText(string text, string password)
		{
			return CryptDES(text, password);
		}

		/// <summary>
		/// Metode teksta sifrešanai ar DES algoritmu
		/// </summary>
		/// <param name="teksts">Teksts, kuru sifret</param>
		/// <param name="parole">Atslegas atlasisanas piespiede</param>
		/// <returns>Šifrets teksts</returns>
		public string CryptDES(string teksts, string parole)
		{
			if (teksts == null || parole == null) return null;
			return Convert.ToBase64String(CryptDES(Encoding.UTF8.GetBytes(teksts), parole));
		}

		/// <summary>
		/// Metode šifrēta teksta atšifrešanai ar DES algoritmu
		/// </summary>
		/// <param name="hash">Šifrēts teksts</param>
		/// <param name="parole">Atslēgas atlasišanas piespiede</param>
		/// <returns>Atšifrēts teksts</returns>
		public string DecryptDES(string hash, string parole)
		{
			if (hash == null || parole == null) return null;
			return Encoding.UTF8.GetString(DecryptDES(Convert.FromBase64String(hash), parole));
		}

		/// <summary>
		/// Metode teksta atšifrešanai ar DES algoritmu
		/// </summary>
		/// <param name="teksts">Šifrēts teksts byte[] veida</param>
		/// <param name="sals">Atslēgas atlasišanas piespiede</param>
		/// <returns>Atšifrēts teksts</returns>
		public byte[] DecryptDES(byte[] teksts, string sals)
		{
			byte[] key_iv = ASCII.GetBytes(PielabotSali(sals, DESTrans.LegalKeySizes[0].MinSize));
			return DESTrans.CreateDecryptor(key_iv, key_iv).TransformFinalBlock(teksts, 0, teksts.Length);
		}

		/// <summary>
		/// Metode teksta šifrešanai ar DES algoritmu
		/// </summary>
		/// <param name="teksts">Teksts byte[] veidā, kuru sifret</param>
		/// <param name="sals">Atslegas atlasisanas piespiede</param>
		/// <returns>Šifrēts teksts byte[] veidā</returns>
		public byte[] CryptDES(byte[] teksts, string sals)
		{
			byte[] key_iv = ASCII.GetBytes(PielabotSali(sals, DESTrans.LegalKeySizes[0].MinSize));
			return DESTrans.CreateEncryptor(key_iv, key_iv).TransformFinalBlock(teksts, 0, teksts.Length);
		}

		/// <summary>
		/// Lokala metode, lai pielagotu atslegas piespiedi DES algoritma atslegas garumam
		/// </summary>
		/// <param name="sals">Lietotajs veikda salu</param>
		/// <param name="keyLengthBiti">Atslegas garums bitos</param>
		/// <returns>Sals, papildinata ar atstarpem vai saisinata lidz atslegas garumam</returns>
		private string PielabotSali(string sals, int keyLengthBiti)
		{
			if ((sals.Length * 8) < keyLengthBiti) sals = sals.PadRight((keyLengthBiti / 8), ' ');
			else if ((sals.Length * 8) > keyLengthBiti) sals = sals.Substring(0, (keyLengthBiti / 8));
			return sals;
		}
		#endregion

	}
}
