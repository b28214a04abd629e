/*
 * Describes envelope formats for printing. Each Plic holds a format code, its size in millimetres
 * and an OfficeOpenXML layout computed for the same code. The layout turns a fixed page size into
 * margins and box sizes for a sender block, a recipient block and an optional logo, and exposes
 * them as strings with a period decimal separator. Setting Plic.Logo forwards to the layout, which
 * recalculates. GenereazaFormate returns one Plic per supported code, boxed as objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BravaZo
{
    internal class Plic
    {
        #region subclasses
        /// <summary>
        /// Page and font sizes are fixed per format code. Calc derives every margin and box from
        /// the page size, so the page size must be set before Calc runs.
        /// </summary>
        public class OfficeOpenXML
        {
            private string format;
            private uint page_size_height;
            private uint page_size_width;
            /// <summary>
            /// The sender, recipient and logo boxes are kept as decimals and published only through
            /// the string properties below.
            /// </summary>
            decimal sender_margin_left;
            decimal sender_margin_top;
            decimal sender_width;
            decimal sender_height;
            decimal recipient_margin_left;
            decimal recipient_margin_top;
            decimal recipient_width;
            decimal recipient_height;
            decimal logo_margin_left;
            decimal logo_margin_top;
            decimal logo_width;
            decimal logo_height;
            string font_size;
            bool logo;

            #region properties
            public uint PageSizeWidth { get { return this.page_size_width; } set { this.page_size_width = value; } }
            public uint PageSizeHeight { get { return this.page_size_height; } set { this.page_size_height = value; } }
            /// <summary>
            /// ToString uses the current culture, so under a culture with a comma separator 109.23
            /// would print as 109,23. The Replace keeps a period in the returned text whatever the
            /// culture.
            /// </summary>
            public string SenderMarginLeft { get { return sender_margin_left.ToString().Replace(',', '.'); } }
            public string SenderMarginTop { get { return sender_margin_top.ToString().Replace(',', '.'); } }
            public string SenderWidth { get { return sender_width.ToString().Replace(',', '.'); } }
            public string SenderHeight { get { return sender_height.ToString().Replace(',', '.'); } }
            public string RecipientMarginLeft { get { return recipient_margin_left.ToString().Replace(',', '.'); } }
            public string RecipientMarginTop { get { return recipient_margin_top.ToString().Replace(',', '.'); } }
            public string RecipientWidth { get { return recipient_width.ToString().Replace(',', '.'); } }
            public string RecipientHeight { get { return recipient_height.ToString().Replace(',', '.'); } }
            public string LogoMarginLeft { get { return logo_margin_left.ToString().Replace(',', '.'); } }
            public string LogoMarginTop { get { return logo_margin_top.ToString().Replace(',', '.'); } }
            public string LogoWidth { get { return logo_width.ToString().Replace(',', '.'); } }
            public string LogoHeight { get { return logo_height.ToString().Replace(',', '.'); } }
            /// <summary>
            /// Convert.ToInt64 rounds logo_width to a whole number, which is then scaled by a fixed
            /// factor. For DL with a logo, logo_width is 103, giving 103 × 10912 = 1123936.
            /// </summary>
            public long LogoCx { get { return 10912 * Convert.ToInt64(this.logo_width); } }
            /// <summary>
            /// Derives the second logo dimension from LogoCx using the LogoX/LogoY ratio of
            /// Entitati.Societate, computed in decimal. A LogoY of zero makes the division throw
            /// DivideByZeroException.
            /// </summary>
            public long LogoCy { get { return Convert.ToInt64(Convert.ToDecimal(this.LogoCx) * Convert.ToDecimal(Entitati.Societate.LogoX) / Convert.ToDecimal(Entitati.Societate.LogoY)); } }
            /// <summary>
            /// Write-only; every set reruns Calc, so the boxes change at once, and so does the font
            /// size when the value is true. Setting false restores the logo-less boxes but keeps
            /// the font size chosen last.
            /// </summary>
            public bool Logo { set { this.logo = value; this.Calc(); } }
            public string FontSize { get { return this.font_size; } set { this.font_size = value; } }
            #endregion
            /// <summary>
            /// An unlisted code leaves the page size at zero and the font size null; Plic only
            /// passes listed codes.
            /// </summary>
            public OfficeOpenXML(string format, bool logo)
            {
                this.format = format;
                this.logo = logo;

                switch (format)
                {
                    case "DL": { page_size_width = 12474; page_size_height = 6237; font_size = "24"; break; }
                    case "C7": { page_size_width = 6464; page_size_height = 4593; font_size = "16"; break; }
                    case "C7/C6": { page_size_width = 9185; page_size_height = 4593; font_size = "18"; break; }
                    case "C6": { page_size_width = 9185; page_size_height = 6464; font_size = "24"; break; }
                    case "C6/C5": { page_size_width = 12984; page_size_height = 6464; font_size = "26"; break; }
                    case "C5": { page_size_width = 12984; page_size_height = 9185; font_size = "28"; break; }
                    case "C4": { page_size_width = 18371; page_size_height = 12984; font_size = "40"; break; }
                    case "C3": { page_size_width = 25969; page_size_height = 18371; font_size = "52"; break; }
                    case "B6": { page_size_width = 9979; page_size_height = 7088; font_size = "24"; break; }
                    case "B5": { page_size_width = 14175; page_size_height = 9979; font_size = "32"; break; }
                    case "B4": { page_size_width = 20015; page_size_height = 14175; font_size = "40"; break; }
                    case "E4": { page_size_width = 22680; page_size_height = 15876; font_size = "48"; break; }
                }

                this.Calc();
            }
            /// <summary>
            /// All page-size arithmetic is unsigned integer division before the casts to decimal,
            /// so fractions are dropped at each step. Worked for DL (12474 × 6237) without a logo:
            /// both margins are 12474/400 = 31. Sender width is 12474/20/2 = 311 minus 31 = 280,
            /// and sender height is 6237/20/2 = 155 minus 31 = 124. The recipient starts at 311,
            /// 155 and measures 291 × 135.
            /// </summary>
            private void Calc()
            {
                sender_margin_left = sender_margin_top = page_size_width / 400;
                sender_width = (decimal)(page_size_width / 20 / 2) - sender_margin_left;
                sender_height = (decimal)(page_size_height / 20 / 2) - sender_margin_top;

                recipient_margin_left = (decimal)(page_size_width / 20 / 2);
                recipient_margin_top = (decimal)(page_size_height / 20 / 2);
                recipient_width = (decimal)(page_size_width / 20 / 2 - 20);
                recipient_height = (decimal)(page_size_height / 20 / 2 - 20);

                // With a logo, the logo sits at the left, as tall as the recipient block, and the
                // sender block is shifted right past it and narrowed. For DL the logo starts at
                // 623 × 0.01 = 6.23 and is 311/3 = 103 wide, so the sender starts at 109.23 and is
                // 311 − 109.23 = 201.77 wide.
                if (logo)
                {
                    logo_margin_top = page_size_width / 400;
                    logo_margin_left = (decimal)(page_size_width / 20) * (decimal)0.01;
                    logo_width = page_size_width / 20 / 2 / 3;
                    logo_height = (decimal)(page_size_height / 20 / 2 - 20);

                    sender_margin_left = logo_margin_left + logo_width;
                    sender_margin_top = page_size_width / 400;
                    sender_width = (decimal)(page_size_width / 20 / 2) - sender_margin_left;
                    sender_height = (decimal)(page_size_height / 20 / 2) - sender_margin_top;

                    // With a logo, C7, C6, B6 and B5 get smaller fonts than without one; every
                    // other code keeps the same size.
                    switch (format)
                    {
                        case "DL": { font_size = "24"; break; }
                        case "C7": { font_size = "14"; break; }
                        case "C7/C6": { font_size = "18"; break; }
                        case "C6": { font_size = "20"; break; }
                        case "C6/C5": { font_size = "26"; break; }
                        case "C5": { font_size = "28"; break; }
                        case "C4": { font_size = "40"; break; }
                        case "C3": { font_size = "52"; break; }
                        case "B6": { font_size = "20"; break; }
                        case "B5": { font_size = "28"; break; }
                        case "B4": { font_size = "40"; break; }
                        case "E4": { font_size = "48"; break; }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Both values are in millimetres, and width is the shorter side for every listed code.
        /// Lungime maps to height and Latime to width.
        /// </summary>
        private string format;
        private int height;
        private int width;
        private bool logo;
        private OfficeOpenXML ooxml;

        /// <summary>
        /// Unknown codes, null included, fall back to DL. The layout is built from the same code,
        /// so format, millimetre size and layout agree at construction.
        /// </summary>
        public Plic(string frm, bool logo = false)
        {
            this.logo = logo;

            switch (frm)
            {
                case "DL": { width = 110; height = 220; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C7": { width = 81; height = 114; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C7/C6": { width = 81; height = 162; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C6": { width = 114; height = 162; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C6/C5": { width = 114; height = 229; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C5": { width = 162; height = 229; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C4": { width = 229; height = 324; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "C3": { width = 324; height = 458; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "B6": { width = 125; height = 176; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "B5": { width = 176; height = 250; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "B4": { width = 250; height = 353; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                case "E4": { width = 280; height = 400; ooxml = new OfficeOpenXML(frm, logo); format = frm; break; }
                default: { width = 110; height = 220; ooxml = new OfficeOpenXML("DL", logo); format = "DL"; break; }
            }
        }

        #region properties
        /// <summary>
        /// Setting Format, Lungime or Latime only changes what ToString shows; the OOXML layout
        /// keeps the sizes chosen in the constructor.
        /// </summary>
        public string Format { get { return this.format; } set { this.format = value; } }
        public int Lungime { get { return this.height; } set { this.height = value; } }
        public int Latime { get { return this.width; } set { this.width = value; } }
        /// <summary>
        /// Forwards the value to the layout so its boxes are recalculated.
        /// </summary>
        public bool Logo { get { return this.logo; } set { this.logo = value; ooxml.Logo = value; } }
        public OfficeOpenXML OOXML { get { return this.ooxml; } }
        #endregion

        /// <summary>
        /// The longer side comes first, e.g. DL gives "DL (220mm x 110mm)".
        /// </summary>
        public override string ToString()
        {
            return format + " (" + height + "mm x " + width + "mm)";
        }

        public static implicit operator string(Plic p) { return p.ToString(); }

        /// <summary>
        /// Returns all twelve supported codes without a logo, grouped as B, C, DL and E.
        /// </summary>
        public static object[] GenereazaFormate()
        {
            List<Plic> l = new List<Plic>();

            l.Add(new Plic("B4", false));
            l.Add(new Plic("B5", false));
            l.Add(new Plic("B6", false));

            l.Add(new Plic("C3", false));
            l.Add(new Plic("C4", false));
            l.Add(new Plic("C5", false));
            l.Add(new Plic("C6/C5", false));
            l.Add(new Plic("C6", false));
            l.Add(new Plic("C7/C6", false));
            l.Add(new Plic("C7", false));

            l.Add(new Plic("DL", false));

            l.Add(new Plic("E4", false));

            return l.Cast<object>().ToArray();
        }
    }
}
