using AForge.Video;
using AForge.Video.DirectShow;
using Ralberex.Data;
using Ralberex.Data.Models;
using Ralberex.Desktop;
using ACBrLib.Core;
using ACBrLib.NFe;
using ACBrLib.NFe.Enuns;
using ACBrLib.NFe.Resposta;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Data.Enuns;
using Belvabex.InterApi;
using Belvabex.InterApi.Models;
using Belvabex.Lite.Classes;
using Belvabex.Lite.Classes.Data;
using Belvabex.Lite.Custom;
using Belvabex.Lite.Modelos.PDV;
using Belvabex.Util.Classes;
using Belvabex.Util.Enuns;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using MySqlX.XDevAPI.Relational;
using Newtonsoft.Json;
using QRCoder;
using Serilog;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using static Belvabex.Lite.Modelos.PDV.IntegraFaturs;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmFinalizacao : Form
    {
    }
}
