// Stand-in for namespaces of the runtime that the program's files only import: one type each, so
// that their using lines resolve.
namespace GeneXus.Resources { public class GXResourceManager { } }
namespace GeneXus.Metadata { public class GxMetadata { } }
namespace GeneXus.Reorg { public class GXReorganization { } }
namespace GeneXus.XML { public class GXXMLReader { } }
namespace GeneXus.Web.Security { public class WebSecurityHelper { } }
namespace GeneXus.Cache { public class CacheAPI { } }
namespace GeneXus.Mail { public class GXMailMessage { } }
namespace GeneXus.Services { public class GXServices { } }
namespace GeneXus.Cryptography { public class GXHashing { } }
namespace GeneXus.Base { public class GXBaseObject { } }
namespace GeneXus.Search { public class GXSearchService { } }
namespace GeneXus.Postprocessors { public class GXPostprocessor { } }
namespace GeneXus.Messaging { public class GXMessageQueue { } }
namespace GeneXus.Secure { public class GXSecureToken { } }
namespace GeneXus.Security { public class GxSecurityProvider { } }
namespace GeneXus.Storage { public class GXStorageProvider { } }
namespace GeneXus.WebRemoting { public class GXRemoteObject { } }
namespace GeneXus.WebSockets { public class GXWebSocket { } }
namespace GeneXus.Http.HttpResponseExtensions { public static class HttpResponseExtensions { } }
namespace GeneXus.Http.HttpRequestExtensions { public static class HttpRequestExtensions { } }
namespace GeneXus.Http.HttpRequestValidator { public class HttpRequestValidator { } }
namespace GeneXus.Management { public class GXManagement { } }
namespace GeneXus.Print { public class GxPrinter { } }
