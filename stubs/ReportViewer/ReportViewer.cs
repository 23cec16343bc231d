// Stand-in for Microsoft.Reporting.WinForms (Microsoft Report Viewer for Windows Forms): the viewer control, its local
// report, data sources and parameters as Belvabex Lite calls them. No .rdlc is read: RefreshReport shows the
// parameters and each data source as a table (grid); Render("PDF") and PrintDialog give the same tables as text.
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public sealed class Warning { }

    public sealed class RenderingCompleteEventArgs : EventArgs { }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        internal string Value { get; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public sealed class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> parametros = new Dictionary<string, string>();
        private string recurso;

        // A new report definition starts with no parameter values, as a newly loaded .rdlc would.
        public string ReportEmbeddedResource
        {
            get => recurso;
            set
            {
                if (value != recurso) parametros.Clear();
                recurso = value;
            }
        }

        /// <summary>
        /// The value is only stored, and no image is ever loaded.
        /// </summary>
        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>
        /// Any name is accepted. The real LocalReport rejects a parameter that its report
        /// definition does not declare.
        /// </summary>
        public void SetParameters(ReportParameter parameter) => parametros[parameter.Name] = parameter.Value;

        internal DataTable TabelaParametros()
        {
            var tabela = new DataTable("Parametros");
            tabela.Columns.Add("Parametro");
            tabela.Columns.Add("Valor");
            foreach (var p in parametros) tabela.Rows.Add(p.Key, p.Value);
            return tabela;
        }

        // One column per public property of the element type; values the grid can't show as such become text.
        internal static DataTable Tabela(ReportDataSource fonte)
        {
            var tabela = new DataTable(fonte.Name);
            // A DataTable is not IEnumerable, so a DataTable source gives no columns and no rows
            // here, whereas the real control reads its rows. Only enumerable sources such as lists
            // of objects fill the table.
            var linhas = (fonte.Value as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            var tipo = fonte.Value?.GetType().GetInterfaces().Concat(new[] { fonte.Value.GetType() })
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (tipo == null || tipo == typeof(object)) tipo = linhas.FirstOrDefault()?.GetType();
            var props = tipo?.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray()
                ?? new PropertyInfo[0];
            foreach (var p in props)
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                tabela.Columns.Add(p.Name, Simples(t) ? t : typeof(string));
            }
            foreach (var linha in linhas)
            {
                tabela.Rows.Add(props.Select(p =>
                {
                    var v = p.GetValue(linha);
                    if (v is null) return DBNull.Value;
                    // Image bytes are only counted here, not drawn as the real report would draw
                    // them.
                    if (v is byte[] b) return $"[{b.Length} bytes]";
                    return Simples(v.GetType()) ? v : Convert.ToString(v, CultureInfo.CurrentCulture);
                }).ToArray());
            }
            return tabela;
        }

        private static bool Simples(Type t) =>
            (t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan)) && !t.IsEnum;

        internal List<string> Linhas()
        {
            var linhas = new List<string> { ReportEmbeddedResource ?? string.Empty };
            foreach (var p in parametros) linhas.Add($"{p.Key}: {p.Value}");
            foreach (var fonte in DataSources)
            {
                var tabela = Tabela(fonte);
                linhas.Add(string.Empty);
                linhas.Add(fonte.Name);
                linhas.Add(string.Join(" | ", tabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in tabela.Rows)
                    linhas.Add(string.Join(" | ", r.ItemArray.Select(v => v is decimal d ? d.ToString("N2") : Convert.ToString(v))));
            }
            return linhas;
        }

        /// <summary>
        /// Only PDF is produced, and deviceInfo is ignored. The real Render also gives Excel, Word
        /// and image formats and takes page settings from deviceInfo.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension,
            out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException($"Formato {format} não suportado");
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return Pdf(Linhas());
        }

        // A plain PDF: A4 landscape pages of Courier text, 62 lines each.
        private static byte[] Pdf(List<string> linhas)
        {
            var latin = Encoding.GetEncoding("ISO-8859-1");
            var paginas = new List<List<string>>();
            for (int i = 0; i < linhas.Count || paginas.Count == 0; i += 62) paginas.Add(linhas.Skip(i).Take(62).ToList());
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                $"<< /Type /Pages /Kids [{string.Join(" ", paginas.Select((p, i) => $"{4 + 2 * i} 0 R"))}] /Count {paginas.Count} >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"
            };
            for (int i = 0; i < paginas.Count; i++)
            {
                var texto = new StringBuilder("BT /F1 7 Tf 9 TL 20 575 Td\n");
                foreach (var l in paginas[i])
                {
                    // Lines over 190 characters are cut. Characters outside ISO-8859-1 become '?',
                    // the encoding's replacement.
                    var s = l.Length > 190 ? l.Substring(0, 190) : l;
                    texto.Append('(').Append(s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                }
                texto.Append("ET");
                objetos.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents {5 + 2 * i} 0 R >>");
                objetos.Add($"<< /Length {latin.GetByteCount(texto.ToString())} >>\nstream\n{texto}\nendstream");
            }
            using var ms = new MemoryStream();
            void Escrever(string s) { var b = latin.GetBytes(s); ms.Write(b, 0, b.Length); }
            Escrever("%PDF-1.4\n");
            var posicoes = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(ms.Position);
                Escrever($"{i + 1} 0 obj\n{objetos[i]}\nendobj\n");
            }
            long xref = ms.Position;
            Escrever($"xref\n0 {objetos.Count + 1}\n0000000000 65535 f \n");
            foreach (var p in posicoes) Escrever($"{p:D10} 00000 n \n");
            Escrever($"trailer\n<< /Size {objetos.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return ms.ToArray();
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly Panel pagina = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };

        public ReportViewer()
        {
            Controls.Add(pagina);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        /// <summary>
        /// The value is stored only, and the display never changes with it.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        public event RenderingCompleteEventHandler RenderingComplete;

        // Shows the report name, its parameters and one grid per data source, top to bottom.
        public void RefreshReport()
        {
            pagina.SuspendLayout();
            foreach (var c in pagina.Controls.Cast<Control>().ToList()) c.Dispose();
            var blocos = new List<Control> { Titulo(LocalReport.ReportEmbeddedResource ?? string.Empty), Grade("Parametros", LocalReport.TabelaParametros()) };
            foreach (var fonte in LocalReport.DataSources)
            {
                blocos.Add(Titulo(fonte.Name));
                blocos.Add(Grade(fonte.Name, LocalReport.Tabela(fonte)));
            }
            for (int i = blocos.Count - 1; i >= 0; i--) pagina.Controls.Add(blocos[i]);
            pagina.ResumeLayout();
            // The event is raised before RefreshReport returns. The real viewer renders in the
            // background and raises it later.
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs());
        }

        private static Label Titulo(string texto) =>
            new Label { Text = texto, Dock = DockStyle.Top, Height = 22, Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold) };

        private static DataGridView Grade(string nome, DataTable tabela)
        {
            var grade = new DataGridView
            {
                Name = nome,
                Dock = DockStyle.Top,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                BackgroundColor = Color.White,
                DataSource = tabela
            };
            grade.Height = grade.ColumnHeadersHeight + tabela.Rows.Count * grade.RowTemplate.Height + 3;
            grade.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn c in grade.Columns)
                    if (c.ValueType == typeof(decimal) || c.ValueType == typeof(double)) c.DefaultCellStyle.Format = "N2";
            };
            return grade;
        }

        public DialogResult PrintDialog()
        {
            var linhas = LocalReport.Linhas();
            int pos = 0;
            using var documento = new PrintDocument();
            documento.PrintPage += (s, e) =>
            {
                using var fonte = new Font(FontFamily.GenericMonospace, 7f);
                float y = e.MarginBounds.Top, h = fonte.GetHeight(e.Graphics);
                while (pos < linhas.Count && y + h <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(linhas[pos++], fonte, Brushes.Black, e.MarginBounds.Left, y);
                    y += h;
                }
                e.HasMorePages = pos < linhas.Count;
            };
            using var dialogo = new System.Windows.Forms.PrintDialog { Document = documento, UseEXDialog = true };
            var resultado = dialogo.ShowDialog(FindForm());
            if (resultado == DialogResult.OK) documento.Print();
            return resultado;
        }
    }
}
