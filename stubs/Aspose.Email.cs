// Stand-in for Aspose.Email, the maker's paid package, which this project does not use.
// Only the types and members DOCXMigrator names. No job of the wizard reaches them (saving types 4 to 6
// and the Exchange upload are never asked for), so every member throws NotSupportedException.
using System;

namespace Aspose.Email
{
    public class MailMessage
    {
        public static MailMessage Load(string fileName) { throw new NotSupportedException(); }
        public DateTime Date { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string From { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public void Save(string fileName, SaveOptions options) { throw new NotSupportedException(); }
    }

    public class SaveOptions
    {
        public static SaveOptions DefaultEml { get { throw new NotSupportedException(); } }
        public static SaveOptions DefaultMsgUnicode { get { throw new NotSupportedException(); } }
    }
}

namespace Aspose.Email.Mime { }

namespace Aspose.Email.Tools { }

namespace Aspose.Email.Mapi
{
    public enum MapiMessageFlags { MSGFLAG_SUBMIT }

    public class MapiMessage
    {
        public static MapiMessage FromFile(string fileName) { throw new NotSupportedException(); }
        public static MapiMessage FromMailMessage(MailMessage message) { throw new NotSupportedException(); }
        public string BodyRtf { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Subject { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public void SetMessageFlags(MapiMessageFlags flags) { throw new NotSupportedException(); }
        public void Save(string fileName) { throw new NotSupportedException(); }
    }
}

namespace Aspose.Email.Storage.Pst
{
    public class FolderInfo
    {
        public string AddMessage(Mapi.MapiMessage message) { throw new NotSupportedException(); }
    }
}

namespace Aspose.Email.Storage.Mbox
{
    public class MboxrdStorageWriter { }
}

namespace Aspose.Email.Clients.Exchange
{
    public class ExchangeMailboxInfo { }

    public class ExchangeFolderInfo { }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public interface IEWSClient { }
}
