/*
 * Checks StyleApplier against a styles sheet written into the Styles folder beside the assembly,
 * and checks PropertyApplier's error messages for malformed property paths. The first test
 * switches the static sheet to custom, reloads, applies styles, and switches back to default
 * before it ends. The theory builds a panel with one child label and expects each bad path to
 * throw a StylesSheetException.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Gadgets.Styling;
using PrinoVex.Gadgets.Windows.Forms.StylesSheet;
using PropertyPathBinding;
using Xunit;

namespace PrinoVex.Tests
{
    public class StyleApplierTests
    {
        [Fact]
        public void AppliesNamedSheetStylesAndFallsBackToDefault()
        {
            // The Styles folder must already exist, since WriteAllText doesn't create directories.
            // The default.xml in it supplies the styles that custom.xml lacks.
            string styles = Path.Combine(Path.GetDirectoryName(typeof(StyleApplier).Assembly.Location), "Styles");
            File.WriteAllText(Path.Combine(styles, "custom.xml"),
                "<StylesSheetFile><Styles>" +
                "<Style Name=\"Panel\"><Properties><Property Name=\"BackColor\" Value=\"Red\" />" +
                "<Property Name=\"Font\" Value=\"Verdana, 20pt\" /><Property Name=\"Controls[0].Text\" Value=\"first\" /></Properties></Style>" +
                "<Style Name=\"Broken\"><Properties><Property Name=\"ForeColor\" Value=\"Blue\" /><Property Name=\"NoSuchProperty\" Value=\"1\" />" +
                "<Property Name=\"BackColor\" Value=\"Green\" /></Properties></Style>" +
                "</Styles></StylesSheetFile>");

            // SetStylesSheet is static and takes the sheet name without .xml; LoadStyles on the
            // instance then reads that sheet.
            StyleApplier.SetStylesSheet("custom");
            StyleApplier applier = new StyleApplier();
            applier.LoadStyles();

            Panel panel = new Panel();
            panel.Controls.Add(new Label());
            // Values are strings converted to each property's type: Red becomes a colour and
            // "Verdana, 20pt" a font. Controls[0].Text reaches into the first child label.
            applier.ApplyStyle(panel, "Panel");
            Assert.Equal(Color.Red, panel.BackColor);
            Assert.Equal(20f, panel.Font.Size);
            Assert.Equal("first", panel.Controls[0].Text);

            // "Header" is only in default.xml.
            Label label = new Label();
            applier.ApplyStyle(label, "Header");
            Assert.Equal(Color.RoyalBlue, label.BackColor);
            Assert.True(label.Font.Bold);

            // An unknown style changes nothing; an unknown property stops the style there.
            applier.ApplyStyle(label, "NoSuchStyle");
            Assert.Equal(Color.RoyalBlue, label.BackColor);
            // In Broken, ForeColor comes before NoSuchProperty and BackColor after it, so Blue is
            // applied and Green is not.
            applier.ApplyStyle(label, "Broken");
            Assert.Equal(Color.Blue, label.ForeColor);
            Assert.Equal(Color.RoyalBlue, label.BackColor);

            // Back on the default sheet, the named sheet's styles no longer apply.
            StyleApplier.SetStylesSheet("default");
            applier.LoadStyles();
            Panel other = new Panel();
            applier.ApplyStyle(other, "Panel");
            // After reloading the default sheet, "Panel" no longer turns a panel red.
            Assert.NotEqual(Color.Red, other.BackColor);
        }

        [Theory]
        [InlineData("Controls]0[.Text", "IndexedPropertyNotCorrectlyDefined")]
        [InlineData("Controls[x].Text", "IndexedPropertyNotCorrectlyDefined")]
        [InlineData("Name[0].Length", "IndexedPropertyNotCorrectlyDefined")]
        [InlineData("Nothing[0].Text", "PropertyNotFound")]
        [InlineData("Controls[0].Nothing", "PropertyNotFound")]
        public void PropertyApplierTellsWhatIsWrongWithAPath(string path, string fault)
        {
            Panel panel = new Panel { Name = "panel" };
            panel.Controls.Add(new Label());
            // Each path fails with a message naming both the fault and the path. Reversed or
            // non-numeric brackets, and indexing Name, count as badly defined; an unknown name
            // before or after the index is not found.
            StylesSheetException exception = Assert.Throws<StylesSheetException>(() => new PropertyApplier().ApplyPropertyValue("style", panel, path, "x"));
            Assert.Contains(fault, exception.Message);
            Assert.Contains(path, exception.Message);
        }
    }
}
