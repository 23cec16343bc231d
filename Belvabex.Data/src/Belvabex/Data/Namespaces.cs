// Namespaces that files of this library import and that hold nothing of their own (yet).
namespace Belvabex.Data.Context { }
namespace Belvabex.Data.Interfaces { }
namespace Belvabex.Data.Enuns.Produtos { }
namespace Belvabex.Model.Interface { }
