/*
 * Checks that only enum values convert to glyph strings, and that changing an icon source's Icon
 * updates its glyph while keeping family, size and color.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Xamarin.Forms;

namespace IconFontHelper
{
	enum Icons { Home = 0xf015, User = 0xf007 }

	[TestClass]
	public class IconFontHelperTests
	{
		[TestMethod]
		public void IconToStringGivesGlyphOfEnumOnly()
		{
			Assert.AreEqual("\uf015", Helper.IconToString(Icons.Home));
			// The same code point passed as a plain int gives null rather than a glyph.
			Assert.IsNull(Helper.IconToString(0xf015));
		}

		[TestMethod]
		public void GlyphFollowsIcon()
		{
			var source = new IconImageSource<Icons>(Icons.Home, "FontAwesome").WithColor(Color.Red);
			source.Icon = Icons.User;
			Assert.AreEqual("\uf007", source.Glyph);
			Assert.AreEqual("FontAwesome", source.FontFamily);
			Assert.AreEqual(30, source.Size);
			Assert.AreEqual(Color.Red, source.Color);
		}
	}
}
