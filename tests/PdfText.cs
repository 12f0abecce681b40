/*
 * Reads a PDF written by the report back as text so the report tests can check it. For each page
 * it builds a table from glyph codes to characters out of the bfrange entries in the fonts'
 * ToUnicode maps. It then decodes every hex string the page content shows with Tj and ends each
 * one with a newline.
 */
extern alias core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using core::PdfSharp.Pdf;
using core::PdfSharp.Pdf.IO;

/// <summary>Reads a PDF back with PDFsharp: the text each page shows, one line a drawn string.</summary>
static class PdfText
{
    public static List<string> Pages(string path)
    {
        var pages = new List<string>();
        // Import mode opens the file for reading its objects only.
        PdfDocument document = PdfReader.Open(path, PdfDocumentOpenMode.Import);
        foreach (PdfPage page in document.Pages)
        {
            // the fonts' ToUnicode maps turn the glyph codes back into characters
            var glyphs = new Dictionary<int, char>();
            // Each page's /Font resources are read afresh, so codes map to characters separately
            // on every page.
            PdfDictionary fonts = page.Resources.Elements.GetDictionary("/Font");
            foreach (string name in fonts.Elements.Keys)
            {
                PdfDictionary toUnicode = fonts.Elements.GetDictionary(name).Elements.GetDictionary("/ToUnicode");
                string map = Encoding.ASCII.GetString(toUnicode.Stream.UnfilteredValue);
                // Only bfrange entries with three four-digit hex values are read; for example
                // <0003><0005><0041> is a range of three codes.
                foreach (Match range in Regex.Matches(map, @"<([0-9A-F]{4})><([0-9A-F]{4})><([0-9A-F]{4})>"))
                {
                    int first = Hex(range.Groups[1].Value), last = Hex(range.Groups[2].Value), to = Hex(range.Groups[3].Value);
                    // Codes count up from the range start: with first 3, last 5 and to 0x41, the
                    // codes 3, 4 and 5 map to A, B and C.
                    for (int code = first; code <= last; code++) glyphs[code] = (char)(to + code - first);
                }
            }
            var text = new StringBuilder();
            // CreateSingleContent joins the page's content streams so that one search covers all
            // of it.
            string content = Encoding.ASCII.GetString(page.Contents.CreateSingleContent().Stream.UnfilteredValue);
            // Only hex strings followed by Tj, with an optional space before it, are read.
            foreach (Match shown in Regex.Matches(content, @"<([0-9A-F\s]*)> ?Tj"))
            {
                // a long string is wrapped over lines inside its brackets
                string codes = Regex.Replace(shown.Groups[1].Value, @"\s", "");
                // Four hex digits make one two-byte code, and trailing digits that do not fill a
                // whole code are skipped; a code missing from the table throws
                // KeyNotFoundException.
                for (int i = 0; i + 4 <= codes.Length; i += 4)
                    text.Append(glyphs[Hex(codes.Substring(i, 4))]);
                text.Append('\n');
            }
            pages.Add(text.ToString());
        }
        return pages;
    }

    static int Hex(string digits)
    {
        return int.Parse(digits, NumberStyles.HexNumber);
    }
}
