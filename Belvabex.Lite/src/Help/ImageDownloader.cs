/*
 * Downloads an image over http or https and returns its bytes, using one HttpClient shared by all
 * calls. Checks run in this order: a blank, non-absolute or non-http(s) URL throws
 * ArgumentException before any request; a non-success status throws from EnsureSuccessStatusCode;
 * a Content-Type that does not start with image/ throws InvalidOperationException.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Belvabex.Lite.Help
{
    public class ImageDownloader
    {
        private static readonly HttpClient _httpClient = new HttpClient
        {
            Timeout = TimeSpan.FromSeconds(30) // timeout razoável
        };

        /// <summary>
        /// Faz o download de uma imagem via URL e retorna os bytes.
        /// </summary>
        public static async Task<byte[]> DownloadImageAsBytesAsync(string url, CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("A URL não pode ser vazia.", nameof(url));

            if (!Uri.TryCreate(url, UriKind.Absolute, out var uriResult) ||
                (uriResult.Scheme != Uri.UriSchemeHttp && uriResult.Scheme != Uri.UriSchemeHttps))
            {
                throw new ArgumentException("URL inválida.", nameof(url));
            }

            // Returns as soon as the headers arrive, so the Content-Type can be rejected before
            // the body is read.
            using var response = await _httpClient.GetAsync(uriResult, HttpCompletionOption.ResponseHeadersRead, cancellationToken);

            response.EnsureSuccessStatusCode();

            // Opcional: verificar se o conteúdo é realmente imagem
            var contentType = response.Content.Headers.ContentType?.MediaType;
            if (contentType == null || !contentType.StartsWith("image/", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException($"O conteúdo retornado não é uma imagem (Content-Type: {contentType ?? "desconhecido"}).");
            }

            // Lê os bytes
            return await response.Content.ReadAsByteArrayAsync();
        }
    }
}
