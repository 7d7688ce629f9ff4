/*
 * Checks the data objects by passing script lines to Host.Run and searching the text it returns
 * for the expected answers. Each line creates an object, calls a member or reads a property.
 * Answers appear as name, member and value, so the tests assert on whole substrings such as
 * d.zKeys = ('b' 'a'). Errors raised by a call are checked as exception text within the same
 * output. Tests that write files put them in Host.Folder().
 */
using System.IO;
using Xunit;

namespace WELROFEN.zObjects.Tests
{
    /// <summary>The data objects: dictionaries, set, dates, time spans, regular expressions, XML and the HTML check.</summary>
    public class DataTests
    {
        [Fact]
        public void DictionaryKeepsKeysInOrderOfAdding()
        {
            // The last zAdd repeats key 'a' and must produce an ArgumentException in the output;
            // zRemove 'b' leaves one entry, hence count 1.
            string output = Host.Run("new d WELROFEN.zObjects.zDictionary", "call d.zAdd 'b' 1", "call d.zAdd 'a' 'two'", "get d.zKeys", "call d.zGet 'a'",
                "call d.zContainsKey 'c'", "call d.zRemove 'b'", "get d.zCount", "call d.zAdd 'a' 3");
            // Keys come back in the order they were added, b before a, not sorted.
            Assert.Contains("d.zKeys = ('b' 'a')", output);
            Assert.Contains("d.zGet = 'two'", output);
            Assert.Contains("d.zContainsKey = false", output);
            Assert.Contains("d.zCount = 1", output);
            Assert.Contains("ArgumentException", output);
        }

        [Fact]
        public void SortedDictionarySortsItsKeys()
        {
            string output = Host.Run("new d WELROFEN.zObjects.zSortedDictionary", "call d.zAdd 'z' 1", "call d.zAdd 'a' 2", "get d.zKeys", "get d.zValues");
            Assert.Contains("d.zKeys = ('a' 'z')", output);
            // Values follow their sorted keys: a's 2 comes before z's 1.
            Assert.Contains("d.zValues = (2 1)", output);
        }

        [Fact]
        public void HashSetTakesEachItemOnce()
        {
            string output = Host.Run("new h WELROFEN.zObjects.zHashSet", "call h.zAdd 'x'", "call h.zAdd 'x'", "call h.zAdd 2", "get h.zCount", "call h.zContains 2");
            // The newline between the two answers pins their order: the first add of 'x' gives
            // true and the repeat gives false.
            Assert.Contains("h.zAdd = true\nh.zAdd = false", output);
            Assert.Contains("h.zCount = 2", output);
            Assert.Contains("h.zContains = true", output);
        }

        [Fact]
        public void DateTimeReadsItsFormsAndAddsDays()
        {
            // 20151216 is read as a date, and adding 1 and 30 days gives 20151217 and, across the
            // year end, 20160115; a bare 2015 falls on day 1 of the year, and the five-number list
            // sets the hour to its fourth item, 10.
            string output = Host.Run("new d WELROFEN.zObjects.zDateTime", "call d.zInit 20151216", "get d.zYear", "call d.zAddDaysv (1 30)",
                "call d.zInit 2015", "get d.zDayOfYear", "call d.zInit (2016 2 29 10 30)", "get d.zHour");
            Assert.Contains("d.zYear = 2015", output);
            Assert.Contains("d.zAddDaysv = (20151217 20160115)", output);
            Assert.Contains("d.zDayOfYear = 1", output);
            Assert.Contains("d.zHour = 10", output);
        }

        [Fact]
        public void DatesWithATimeKeepTheirPointUnderACommaCulture()
        {
            string file = Path.Combine(Host.Folder(), "t.txt");
            File.WriteAllText(file, "");
            string lang = System.Environment.GetEnvironmentVariable("LANG");
            // Under de_DE the decimal separator is a comma, yet the digits after the point must
            // read and write back unchanged; LANG is restored in finally for later tests.
            System.Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
            try
            {
                string output = Host.Run("new d WELROFEN.zObjects.zDateTime", "call d.zInit 20151216.1430305", "call d.zAddDays 1",
                    "new f WELROFEN.zObjects.zFile", "call f.zSetLastWriteTime '" + file + "' 20151216.1430305", "call f.zGetLastWriteTime '" + file + "'");
                // Adding one day changes only the date part and keeps the time digits.
                Assert.Contains("d.zAddDays = 20151217.1430305", output);
                Assert.Contains("f.zGetLastWriteTime = 20151216.1430305", output);
            }
            finally { System.Environment.SetEnvironmentVariable("LANG", lang); }
        }

        [Fact]
        public void TimeSpanParsesAndTotals()
        {
            // Times here are written as hours, minutes and seconds run together: 90000 is 9 hours,
            // so 32400 seconds; '01:02:03' parses to 10203, and 2 minutes comes back as 200.
            string output = Host.Run("new t WELROFEN.zObjects.zTimeSpan", "call t.zInit 90000", "get t.zTotalSeconds", "call t.zParse '01:02:03'", "call t.zFromMinutes 2");
            Assert.Contains("t.zTotalSeconds = 32400", output);
            Assert.Contains("t.zParse = 10203", output);
            Assert.Contains("t.zFromMinutes = 200", output);
        }

        [Fact]
        public void RegexMatchesReplacesSplitsAndRefusesABadPattern()
        {
            // An unbalanced '(' is not a valid pattern, and the parser's ArgumentException text
            // must appear in the output.
            string output = Host.Run("new r WELROFEN.zObjects.zRegex", "call r.zIsMatch ('abc123' '\\d+')", "call r.zMatch ('abc123' '\\d+')",
                "call r.zReplace ('abc123' '\\d' 'X')", "call r.zSplit ('a,b,c' ',')", "call r.zIsMatch ('abc' '(')");
            Assert.Contains("r.zIsMatch = true", output);
            // '123' is found at index 3 with length 3 in 'abc123'.
            Assert.Contains("r.zMatch = (true 3 3 '123')", output);
            // Every digit is replaced on its own, so three digits give XXX.
            Assert.Contains("r.zReplace = 'abcXXX'", output);
            Assert.Contains("r.zSplit = ('a' 'b' 'c')", output);
            Assert.Contains("ArgumentException: parsing \"(\"", output);
        }

        [Fact]
        public void XmlDocumentRaisesNodeEventsAndSelectsNodes()
        {
            // on subscribes to the events so their firings are printed; echo remove marks where
            // removal starts, so the NodeRemoved line must follow it directly.
            string output = Host.Run("new x WELROFEN.zObjects.zXmlDocument", "on x.NodeInserted", "on x.NodeRemoved", "call x.zLoadXml '<a><b>1</b></a>'",
                "call x.zSelectSingleNode '/a/b'", "echo remove", "call x.zRemoveAll", "get x.zOuterXml");
            Assert.Contains("event x.NodeInserted(0; ('b' 'Element'", output);
            Assert.Contains("x.zSelectSingleNode = ('b' 'Element' true '1' '1' '<b>1</b>')", output);
            Assert.Contains("remove\nevent x.NodeRemoved(1; ('a' 'Element'", output);
            // After zRemoveAll the outer XML is empty.
            Assert.Contains("x.zOuterXml = ''", output);
        }

        [Fact]
        public void XmlWriterWritesAFile()
        {
            string file = Path.Combine(Host.Folder(), "w.xml");
            Host.Run("new w WELROFEN.zObjects.zXmlWriter", "call w.zCreate '" + file + "'", "call w.zWriteStartDocument", "call w.zWriteStartElement 'root'",
                "call w.zWriteAttributeString 'id' '7'", "call w.zWriteElementString 'v' 'x'", "call w.zWriteEndDocument", "call w.zClose");
            // EndsWith leaves the declaration written before the root element unchecked.
            Assert.EndsWith("<root id=\"7\"><v>x</v></root>", File.ReadAllText(file));
        }

        [Fact]
        public void HtmlValidateListsTheMessages()
        {
            string output = Host.Run("new h WELROFEN.zObjects.zHtml", "call h.zValidate '<html><body><p>x</body></html>'");
            // A document without a DOCTYPE must have that reported among its messages.
            Assert.Contains("'the document has no <!DOCTYPE>'", output);
        }
    }
}
