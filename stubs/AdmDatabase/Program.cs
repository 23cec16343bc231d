// Stand-in for the vendor's admin database server: creates admbelvabexdb (tables empty) on the server of
// Belvabex.Adm.Data.MyContext's settings (default 127.0.0.1:3306, erp/erp) from Belvabex.Adm.Data's own model.
//   mono AdmDatabase.exe
using var adm = new Belvabex.Adm.Data.MyContext();
Console.WriteLine(adm.Database.EnsureCreated() ? "admbelvabexdb criado" : "admbelvabexdb já existia");
