/*
 * Maps integer ids to fixed user-interface text through a single static switch: wizard step
 * titles, button captions, prompts, product names and an RTF welcome page.
 */
namespace A
{
    // The string table of the user interface.
    internal static class c7e9448e006e7294dad7673b50c5cb051
    {
        /// <summary>
        /// Ids are sparse and unordered (378 comes before 363), so only their uniqueness matters,
        /// which the compiler enforces for case labels; ids 65 and 217 give the same text.
        /// </summary>
        internal static string c7324adb7ef7d71544687d030f57e8542(int id)
        {
            switch (id)
            {
                case 4: return "NEIRGcmxk~ex$Fciodyo";   // "DOCXMigrator.License", XOR 10
                case 21: return "LicenseType";
                case 48: return "LicenseKey";
                case 65: return "DOCXMigrator";
                case 128: return "DOCXMigrator - Evaluation Version";
                case 217: return "DOCXMigrator";
                case 290: return "Step 1 of 4: Welcome";
                case 305: return "Step 2 of 4: Source Folder";
                case 334: return "Step 3 of 4: Documents";
                case 378: return "Step 4 of 4: Conversion";
                case 363: return "Next >";
                case 407: return "Convert";
                case 424: return "Please enter the source folder.";
                case 511: return "Please check at least one document.";
                case 679: return "Cancel";
                case 688: return "Do you want to stop the conversion?";
                case 751: return "There are no documents to convert.";
                case 800: return "Text files in a local folder";
                case 817: return "Microsoft Exchange mailbox";
                case 830: return "Please choose the destination folder.";
                case 883: return "Do you want to go back to the previous step?";
                case 978: return "https://www.aspose.com/";
                case 1063: return "Loading...";
                // In a regular literal this is one backslash character.
                case 1070: return "\\";
                // The verbatim pieces keep each backslash, so RTF control words such as \par and
                // \b survive; the final brace closes the opening {\rtf1 group.
                case 10872: return @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 {\b Welcome to DOCXMigrator}\par\par " +
                    @"This wizard converts the Word documents (.docx) of a folder into plain-text files, " +
                    @"keeping the folder structure under a destination folder.\par\par " +
                    @"Choose the source folder, check the documents, choose the destination and click Convert.\par\par " +
                    @"The documents are read with Aspose.Words.\par}";
                // Any unlisted id, negative ones included, yields an empty string, never null or
                // an exception.
                default: return string.Empty;
            }
        }
    }
}
