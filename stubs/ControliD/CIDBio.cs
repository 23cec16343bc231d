// Stand-in for Control iD's iDBio SDK (CIDBio over libcidbio and its USB fingerprint reader): the members the time
// clock calls. A finger on the reader is a template written to the file named by the setting CIDBIO_DEDO (default
// cidbio_dedo.txt in the current folder): a capture waits up to two seconds for that file, reads its text as the
// finger's template and removes it (the finger is lifted). Two templates match when they are equal.
using System;
using System.IO;
using System.Threading;

namespace ControliD
{
    public enum RetCode
    {
        CID_SUCCESS = 0,
        CID_ALREADY_INITIALIZED_AND_EQUAL = 1,
        CID_TIMEOUT = 2,
        CID_CAPTURE_CANCELED = 3,
        CID_NO_MATCH = 4,
        CID_NOT_INITIALIZED = -1
    }

    public class CIDBio
    {
        private static readonly object leitor = new object();
        private static bool iniciado;
        private volatile bool cancelar;

        public static string ArquivoDedo => Environment.GetEnvironmentVariable("CIDBIO_DEDO") is string s && s != "" ? s : "cidbio_dedo.txt";

        public static RetCode Init()
        {
            lock (leitor)
            {
                if (iniciado)
                    return RetCode.CID_ALREADY_INITIALIZED_AND_EQUAL;
                iniciado = true;
                return RetCode.CID_SUCCESS;
            }
        }

        public static RetCode Terminate()
        {
            lock (leitor)
                iniciado = false;
            return RetCode.CID_SUCCESS;
        }

        public static string GetErrorMessage(RetCode ret)
        {
            switch (ret)
            {
                case RetCode.CID_SUCCESS: return "Sucesso";
                case RetCode.CID_ALREADY_INITIALIZED_AND_EQUAL: return "Leitor já iniciado";
                case RetCode.CID_TIMEOUT: return "Tempo de leitura esgotado";
                case RetCode.CID_CAPTURE_CANCELED: return "Leitura cancelada";
                case RetCode.CID_NO_MATCH: return "As digitais não correspondem";
                case RetCode.CID_NOT_INITIALIZED: return "Leitor não iniciado";
                default: return "Erro " + (int)ret;
            }
        }

        public RetCode CaptureImageAndTemplate(out string template, out byte[] imageBuf, out uint width, out uint height, out int quality)
        {
            template = string.Empty;
            imageBuf = new byte[0];
            width = height = 0;
            quality = 0;
            cancelar = false;
            var limite = DateTime.Now.AddSeconds(2);
            while (true)
            {
                lock (leitor)
                {
                    if (!iniciado)
                        return RetCode.CID_NOT_INITIALIZED;
                    if (File.Exists(ArquivoDedo))
                    {
                        try
                        {
                            template = File.ReadAllText(ArquivoDedo).Trim();
                            File.Delete(ArquivoDedo);
                        }
                        catch (IOException)
                        {
                            continue;
                        }
                        width = 256;
                        height = 288;
                        imageBuf = new byte[width * height];
                        quality = 100;
                        return RetCode.CID_SUCCESS;
                    }
                }
                if (cancelar)
                    return RetCode.CID_CAPTURE_CANCELED;
                if (DateTime.Now >= limite)
                    return RetCode.CID_TIMEOUT;
                Thread.Sleep(50);
            }
        }

        public RetCode MatchTemplates(string template1, string template2, out int score)
        {
            bool igual = !string.IsNullOrEmpty(template1) && template1 == template2;
            score = igual ? 100 : 0;
            return igual ? RetCode.CID_SUCCESS : RetCode.CID_NO_MATCH;
        }

        public RetCode CancelCapture()
        {
            cancelar = true;
            return RetCode.CID_SUCCESS;
        }
    }
}
