/*
 * Loads every Page node from src/Pages.xml and runs each one through a UriConverter, one converter
 * per test. Convert must see a node before ConvertBack can map a Frame Source back to that same
 * node instance. Checking the Uri text, its file under src and that round trip covers the
 * navigation in both directions.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace FrameWithRadTreeViewSample.Tests
{
    /// <summary>
    /// Runs the tree's nodes from src/Pages.xml through UriConverter as the Frame's binding does.
    /// </summary>
    public class UriConverterTests
    {
        /// <summary>
        /// The four ".." steps assume the test binaries sit four directories below the folder that
        /// holds src.
        /// </summary>
        private static readonly string Src = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "src");

        /// <summary>
        /// xUnit makes a new instance for each test, so nodes converted in one test are not known
        /// in another.
        /// </summary>
        private readonly UriConverter converter = new UriConverter();

        private static XmlNodeList Pages()
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(Src, "Pages.xml"));
            return document.SelectNodes("//Page");
        }

        /// <summary>
        /// The Frame reports its Source relative to the application, with the assembly's component prefix.
        /// </summary>
        private static Uri FrameSource(XmlNode page)
        {
            return new Uri("FrameWithRadTreeViewSample;component/" + page.Attributes["Uri"].Value, UriKind.Relative);
        }

        [Fact]
        public void ChoosingANodeOpensItsPage()
        {
            // Pins the file to 13 pages; adding or removing a page fails this test.
            Assert.Equal(13, Pages().Count);
            foreach (XmlNode page in Pages())
            {
                Uri uri = (Uri)converter.Convert(page, typeof(Uri), null, null);
                Assert.False(uri.IsAbsoluteUri);
                Assert.Equal(page.Attributes["Uri"].Value, uri.OriginalString);
                Assert.True(File.Exists(Path.Combine(Src, uri.OriginalString)), uri.OriginalString);
            }
        }

        [Fact]
        public void BackOrForwardSelectsTheNode()
        {
            foreach (XmlNode page in Pages())
            {
                converter.Convert(page, typeof(Uri), null, null);
                Assert.Same(page, converter.ConvertBack(FrameSource(page), typeof(object), null, null));
            }
        }

        [Fact]
        public void ConverterPaths()
        {
            XmlNode page = Pages()[0];
            // ConvertBack gives null here because this converter has not yet converted the page.
            Assert.Null(converter.Convert(null, typeof(Uri), null, null));
            Assert.Null(converter.ConvertBack(FrameSource(page), typeof(object), null, null));

            converter.Convert(page, typeof(Uri), null, null);
            // Converting an equal clone afterwards gives the same Uri, and ConvertBack still
            // returns the original node.
            Uri again = (Uri)converter.Convert(page.CloneNode(true), typeof(Uri), null, null);
            Assert.Equal(page.Attributes["Uri"].Value, again.OriginalString);
            Assert.Same(page, converter.ConvertBack(FrameSource(page), typeof(object), null, null));
        }
    }
}
