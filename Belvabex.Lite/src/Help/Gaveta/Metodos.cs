/*
 * Opens the cash drawer by sending a model-specific byte sequence to the default printer through
 * the Windows spooler. Acionar picks the sequence from the drawer model in Settings, copies it
 * into unmanaged ANSI memory and hands it to SendBytesToPrinter, which writes it as one raw
 * document. Any exception is logged, so Acionar never throws.
 */
using Belvabex.Lite.Help.Gaveta;
using Belvabex.Lite.Properties;
using Serilog;
using System.Runtime.InteropServices;
using System.Text;

namespace Belvabex.Lite.Help.Gaveta
{
	public static class Metodos
	{
		[DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

		[DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool ClosePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

		[DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool EndDocPrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool StartPagePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool EndPagePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

		public static void Acionar()
		{
			try
			{
				// The stored setting is cast to Modelo; Nenhuma means no drawer is configured, and
				// nothing is sent.
				var gaveta = (Modelo)Settings.Default.gavetaModelo;

				if (gaveta == Modelo.Nenhuma)
				{
					return;
				}
				// The sequence goes to the printer with this name; if that printer cannot be
				// opened, nothing is written.
				var impPadrao = Settings.Default.davImpPadrao;

				var strBuffer = new StringBuilder();
				// Each model has its own fixed sequence, and AppendLine adds the system line
				// break, which is sent as well. A model without a case leaves the buffer empty.
				switch (gaveta)
				{
					case Modelo.Epson:
						strBuffer.AppendLine("" + '\x1B' + 'p' + '\x00' + '\x0A' + 'd');
						break;

					case Modelo.Samsung:
						strBuffer.AppendLine("" + '\x1B' + 'p' + '\x00' + '\x14');
						break;

					case Modelo.Bematech:
						strBuffer.AppendLine("" + '\x1B' + '\x8C');
						break;

					case Modelo.Daruma:
						strBuffer.AppendLine("" + 'þ');
						break;

					case Modelo.Mecaf:
						strBuffer.AppendLine("" + '\x1B' + '2' + 'È');
						break;

					case Modelo.Schalter:
						strBuffer.AppendLine("" + '\x1B' + '\x00' + '2' + 'È');
						break;
				}

				// The byte count is the characters, plus one for the terminator that
				// StringToCoTaskMemAnsi writes, times the largest ANSI character size. The Epson
				// text is 5 characters plus a two-character line break, which gives 8 bytes on a
				// single-byte code page, where that size is 1.
				var length = (strBuffer.ToString().Length + 1) * Marshal.SystemMaxDBCSCharSize;
				var pointerBuffer = Marshal.StringToCoTaskMemAnsi(strBuffer.ToString());

				SendBytesToPrinter(impPadrao, pointerBuffer, length);
				Marshal.FreeCoTaskMem(pointerBuffer);
			}
			catch (Exception ex)
			{
				Log.Error(ex, ex.Message);
			}
		}

		/// <summary>
		/// Returns true only when WritePrinter succeeded; every stage that opened is closed again,
		/// in reverse order, whether or not the later stages worked.
		/// </summary>
		private static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
		{
			Int32 dwError = 0, dwWritten = 0;
			IntPtr hPrinter = new IntPtr(0);
			DOCINFOA di = new DOCINFOA();
			bool bSuccess = false; // Assume failure unless you specifically succeed.

			di.pDocName = "Labels";
			// RAW makes the spooler pass the bytes to the printer unchanged instead of rendering
			// them as text.
			di.pDataType = "RAW"; // RAW/TEXT

			// Open the printer.
			if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
			{
				// Start a document.
				if (StartDocPrinter(hPrinter, 1, di))
				{
					// Start a page.
					if (StartPagePrinter(hPrinter))
					{
						// Write your bytes.
						bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);

						EndPagePrinter(hPrinter);
					}

					EndDocPrinter(hPrinter);
				}

				ClosePrinter(hPrinter);
			}

			// If you did not succeed, GetLastError may give more information about the failure.
			if (bSuccess == false)
			{
				dwError = Marshal.GetLastWin32Error();
			}
			return bSuccess;
		}

		// Structure and API declarations:
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public class DOCINFOA
		{
			/// <summary>
			/// The field order and ANSI layout must match the spooler's level-1 document info
			/// structure passed to StartDocPrinter, so the fields may not be reordered.
			/// </summary>
			[MarshalAs(UnmanagedType.LPStr)]
			public string? pDocName;
			[MarshalAs(UnmanagedType.LPStr)]
			public string? pOutputFile;
			[MarshalAs(UnmanagedType.LPStr)]
			public string? pDataType;
		}
	}
}
