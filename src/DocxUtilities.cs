/*
 * Supplies a shared default placeholder made of underscores for the document utilities.
 */
using System.IO.Compression;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using Ionic.Zip;
using System.Web.Services.Description;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Read-only expression-bodied property; each read returns the same underscore literal, so
        /// callers cannot change it.
        /// </summary>
        public static string DefaultPlaceholder => "__________________";
    }
}
