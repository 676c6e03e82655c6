/*
 * Checks Kriptesana's password hashing against user names, and its password-keyed text encryption,
 * including padding and cutting of the password and null handling.
 */
using MiroRen.Sec;
using Xunit;

namespace Solrefen.Tests
{
	public class KriptesanaTests
	{
		private readonly IKriptesana _kriptesana = new Kriptesana();

		[Fact]
		public void CryptParoli_PadsAndUpperCasesTheUserName_CryptParoliV1DoesNot()
		{
			string hash = _kriptesana.CryptParoli("anna", "slepens");

			Assert.Equal(hash, _kriptesana.CryptParoli("ANNA", "slepens"));
			// CryptParoli upper-cases the user name and pads it to 32 characters before hashing,
			// so it matches CryptParoliV1 given that form; V1 takes the name as given, so case
			// matters there.
			Assert.Equal(hash, _kriptesana.CryptParoliV1("ANNA".PadRight(32), "slepens"));
			Assert.NotEqual(_kriptesana.CryptParoliV1("anna", "slepens"), _kriptesana.CryptParoliV1("ANNA", "slepens"));
			Assert.NotEqual(hash, _kriptesana.CryptParoli("anna", "Slepens"));
		}

		[Fact]
		public void CryptText_ThenDecryptText_GivesTheTextBack()
		{
			const string teksts = "Punktu saraksts 2026";

			string sifrets = _kriptesana.CryptText(teksts, "parole");

			Assert.NotEqual(teksts, sifrets);
			Assert.Equal(teksts, _kriptesana.DecryptText(sifrets, "parole"));
			Assert.Equal("Ābele ķēdē", _kriptesana.DecryptText(_kriptesana.CryptText("Ābele ķēdē", "parole"), "parole"));
			// A fixed ciphertext must still decrypt, which pins the cipher, the key handling and
			// the encoding.
			Assert.Equal("Punktu saraksts", _kriptesana.DecryptText("pNQZgKzg0B2E8tAvCqLxIw==", "parole"));
		}

		[Fact]
		public void Password_IsPaddedOrCutToTheEightByteKey()
		{
			const string teksts = "Punktu saraksts";

			// A three-letter password behaves as if padded with spaces to eight characters.
			Assert.Equal(teksts, _kriptesana.DecryptText(_kriptesana.CryptText(teksts, "abc"), "abc     "));
			// Only the first eight characters of a longer password count.
			Assert.Equal(teksts, _kriptesana.DecryptText(_kriptesana.CryptText(teksts, "parole12345"), "parole12"));
		}

		[Fact]
		public void NullIn_NullOut()
		{
			Assert.Null(_kriptesana.CryptText(null, "parole"));
			Assert.Null(_kriptesana.CryptText("teksts", null));
			Assert.Null(_kriptesana.DecryptText(null, "parole"));
		}
	}
}
