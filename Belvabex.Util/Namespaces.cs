// Namespaces of this library that files of 004 and 007 import and that hold nothing they use. A namespace is
// seen from another assembly only through a type in it, hence one empty internal class in each.
namespace Belvabex.Util.Classes { internal static class Marcador { } }
namespace Belvabex.Util.Classes.Aleatorios { internal static class Marcador { } }
namespace Belvabex.Util.Enums { internal static class Marcador { } }
namespace Belvabex.Util.Enuns { internal static class Marcador { } }
namespace Belvabex.Util.Funcoes { internal static class Marcador { } }
namespace Belvabex.Util.GerarPdf { internal static class Marcador { } }
namespace Belvabex.Util.Modelos { internal static class Marcador { } }
namespace Belvabex.Util.Seletores { internal static class Marcador { } }
namespace Belvabex.Util.Sistema { internal static class Marcador { } }
namespace Belvabex.Util.Utils { internal static class Marcador { } }
namespace Belvabex.Util.Utils.Enums { internal static class Marcador { } }
namespace Belvabex.Util.Utils.Extensions { internal static class Marcador { } }
namespace Belvabex.Util.Validation { internal static class Marcador { } }
namespace Belvabex.Util.VO { internal static class Marcador { } }
namespace Belvabex.Util.WS.Estados { internal static class Marcador { } }
