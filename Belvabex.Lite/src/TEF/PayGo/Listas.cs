/*
 * Maps the integer return codes of the PayGo integration library to an entry carrying a symbolic
 * name and a readable description. RetornosPossives builds a fresh List<Modelo> on every call by
 * appending one object-initialised Modelo per code. Retorno runs that build and then scans the
 * result with LINQ Where/First for the requested number. Nothing is cached or shared between
 * calls: each lookup allocates the whole table again and then discards it. The order of the Add
 * calls decides which entry wins when two entries carry the same number. A number with no entry
 * makes Retorno throw instead of returning null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Belvabex.Lite.TEF.PayGo
{
    /// <summary>
    /// The class has no fields, so concurrent callers share no state. Each call of either method
    /// works on its own newly built list and leaves nothing behind for the next call.
    /// </summary>
    public static class Listas
    {

        /// <summary>
        /// Looks up one code by rebuilding the full table and returning the first entry whose
        /// Numero equals codigo. No entry has a positive Numero, so any positive codigo finds
        /// nothing. Neither does a skipped value such as -2416, which lies between -2417 and -2415.
        /// In those cases First throws InvalidOperationException. A caller that may receive
        /// unlisted codes must catch that exception or search RetornosPossives itself with
        /// FirstOrDefault.
        /// </summary>
        public static Modelo Retorno(int codigo)
        {
            // Where keeps list order, so First yields the earliest match. A lookup of 0 stops at
            // PWRET_OK at the top and does not reach MODSTS_OFF at the bottom. Likewise -1 stops
            // at MODSTS_NOLINE before MODSTS_REGISTERING. Every call pays for building every entry
            // plus a linear scan, so callers that look up many codes in a loop may want to call
            // RetornosPossives once and search that list.
            return RetornosPossives().Where(x => x.Numero.Equals(codigo)).First();
        }

        /// <summary>
        /// Returns a new list that the caller owns. Sorting, removing or adding items in it does
        /// not affect later calls or Retorno, because nothing is stored. Entries are appended in
        /// blocks by prefix and range: general library results from -2599 upward, a second block
        /// from -2499 upward, pinpad results from -2100 downward, and modem statuses from -27 up to
        /// 0. The list ends with one more -1.
        /// </summary>
        public static List<Modelo> RetornosPossives()
        {
            // d is filled strictly in the order of the Add calls below. That order matters to
            // Retorno, which resolves repeated numbers by position, so moving an entry can change
            // which one a lookup returns.
            List<Modelo> d = new List<Modelo>();

            // Placed first so that it is the entry a lookup of 0 returns, ahead of MODSTS_OFF,
            // which also uses 0. Zero is the only non-negative number anywhere in the table.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OK",
                Numero = 0,
                Descricao = "Operação bem-sucedida."
            });

            // Starts the -25xx block, which rises by one per entry with no gaps up to -2551. A
            // code k in that range therefore sits at offset k + 2599 inside the block. For
            // example, -2593 is at offset 6, the seventh entry, PWRET_REQPARAM. New codes in this
            // range keep that property only if they are inserted in numeric order.
            d.Add(new Modelo()
            {
                Nome = "PWRET_FROMHOSTPENDTRN",
                Numero = -2599,
                Descricao = "Existe uma transação pendente, é necessário confirmar ou desfazer essa transação através de PW_iConfirmation."
            });

            // -2598 and -2597 are adjacent authentication failures. The first concerns the capture
            // point and the second the user. They differ only in Numero and Nome, so callers that
            // must react differently should branch on the number, not on the text.
            d.Add(new Modelo()
            {
                Nome = "PWRET_FROMHOSTPOSAUTHERR",
                Numero = -2598,
                Descricao = "Falha de autenticação do ponto de captura com a infraestrutura do PayGo."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_FROMHOSTUSRAUTHERR",
                Numero = -2597,
                Descricao = "Falha de autenticação do usuário."
            });

            // The description points the caller to a separate result message field for the
            // details. This table holds only the fixed text for -2596, so displaying Descricao
            // alone shows the generic wording and not the host's message.
            d.Add(new Modelo()
            {
                Nome = "PWRET_FROMHOST",
                Numero = -2596,
                Descricao = "Erro retornado pela infraestrutura do PayGo. Verificar a mensagem (PWINFO_RESULTMSG) para mais informações."
            });

            // -2595, -2594, -2593, -2586 and -2585 share the same leading wording and differ only
            // in the trailing parenthetical. Matching on a prefix of Descricao would lump them
            // together, so compare Numero or Nome when they must be told apart.
            d.Add(new Modelo()
            {
                Nome = "PWRET_TLVERR",
                Numero = -2595,
                Descricao = "Falha de comunicação com a infraestrutura do PayGo (codificação da mensagem)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_SRVINVPARAM",
                Numero = -2594,
                Descricao = "Falha de comunicação com a infraestrutura do PayGo (parâmetro inválido)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_REQPARAM",
                Numero = -2593,
                Descricao = "Falha de comunicação com a infraestrutura do PayGo (falta parâmetro obrigatório)."
            });

            // Three connection outcomes sit in this block: -2592 here, -2583 for failing to
            // connect and -2582 for a dropped connection. They are not adjacent, so a range check
            // such as "between -2583 and -2582" catches only the last two.
            d.Add(new Modelo()
            {
                Nome = "PWRET_HOSTCONNUNK",
                Numero = -2592,
                Descricao = "Erro interno da biblioteca (conexão ao host)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_INTERNALERR",
                Numero = -2591,
                Descricao = "Erro interno da biblioteca."
            });

            // -2590 is offset 9 in the -25xx block. It reports that the capture point itself is
            // blocked, unlike the SIM entries at -2564 and -14, which concern the SIM card.
            d.Add(new Modelo()
            {
                Nome = "PWRET_BLOCKED",
                Numero = -2590,
                Descricao = "O ponto de captura foi bloqueado para uso."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_FROMHOSTTRNNFOUND",
                Numero = -2589,
                Descricao = "A transação referenciada (cancelamento, confirmação, etc.) não foi encontrada."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PARAMSFILEERR",
                Numero = -2588,
                Descricao = "Inconsistência dos parâmetros de operação recebidos da infraestrutura do PayGo."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_NOCARDENTMODE",
                Numero = -2587,
                Descricao = "O Ponto de Captura não tem a capacidade de efetuar a captura do cartão através dos tipos de entrada especificados pelo PayGo."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_INVALIDVIRTMERCH",
                Numero = -2586,
                Descricao = "Falha de comunicação com a infraestrutura do PayGo (código de afiliação inválido)."
            });

            // This is one of three timeout entries with different numbers. -2585 concerns the host
            // response, -2490 the operator action and -2112 the pinpad operation. Code that treats
            // "timeout" as one case must list all three numbers.
            d.Add(new Modelo()
            {
                Nome = "PWRET_HOSTTIMEOUT",
                Numero = -2585,
                Descricao = "Falha de comunicação com a infraestrutura do PayGo (tempo de resposta esgotado)."
            });

            // -2584 asks for the configuration function, while -2498 in the next block asks for
            // installation. They are separate numbers in separate ranges, so a caller mapping each
            // to a recovery step handles them independently.
            d.Add(new Modelo()
            {
                Nome = "PWRET_CONFIGREQUIRED",
                Numero = -2584,
                Descricao = "Erro de configuração. É necessário acionar a função de configuração."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_HOSTCONNERR",
                Numero = -2583,
                Descricao = "Falha de conexão à infraestrutura do PayGo."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_HOSTCONNLOST",
                Numero = -2582,
                Descricao = "A conexão com a infraestrutura do PayGo foi interrompida."
            });

            // -2581 concerns access to the integration library's files. -2485 in the next block
            // concerns writing to the working directory, so file and write problems arrive under
            // two different codes.
            d.Add(new Modelo()
            {
                Nome = "PWRET_FILEERR",
                Numero = -2581,
                Descricao = "Falha no acesso aos arquivos da biblioteca de integração."
            });

            // Pinpad communication failures are split across -2580 for the application, -2578 for
            // secure communication and -2484 for the protocol. The pinpad block from -2100 down
            // adds more, such as -2130 and -2131.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PINPADERR",
                Numero = -2580,
                Descricao = "Falha de comunicação com o pinpad (aplicação)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_MAGSTRIPEERR",
                Numero = -2579,
                Descricao = "Formato de tarja magnética não reconhecido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPCRYPTERR",
                Numero = -2578,
                Descricao = "Falha de comunicação com o pinpad (comunicação segura)."
            });

            // -2577 and -2576 have counterparts in the modem block at -16 and -17 with
            // near-identical wording. The numbers are far apart, so Retorno never confuses them,
            // but a search by Descricao text could match either family.
            d.Add(new Modelo()
            {
                Nome = "PWRET_SSLCERTERR",
                Numero = -2577,
                Descricao = "Falha no certificado SSL."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_SSLNCONN",
                Numero = -2576,
                Descricao = "Falha ao tentar estabelecer conexão SSL."
            });

            // -2575 reports a GPRS registration failure from the library, while -11 in the modem
            // block reports GPRS activation from the modem status. Both are distinct lookups.
            d.Add(new Modelo()
            {
                Nome = "PWRET_GPRSATTACHFAILED",
                Numero = -2575,
                Descricao = "Falha no registro GPRS."
            });

            // -2574 and -2573 are adjacent and separate an EMV refusal by the card from one by the
            // host. A caller can tell which side declined only by the number.
            d.Add(new Modelo()
            {
                Nome = "PWRET_EMVDENIEDCARD",
                Numero = -2574,
                Descricao = "Transação EMV negada pelo cartão."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_EMVDENIEDHOST",
                Numero = -2573,
                Descricao = "Transação EMV negada pelo host."
            });

            // PWRET_NOLINE at -2572 and MODSTS_NOLINE at -1 differ only in prefix. A search by
            // Nome must use the full name including the prefix, or it will hit the wrong family.
            d.Add(new Modelo()
            {
                Nome = "PWRET_NOLINE",
                Numero = -2572,
                Descricao = "Sem tom de linha."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_NOANSWER",
                Numero = -2571,
                Descricao = "Sem resposta (Linha não atende)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_SYNCERROR",
                Numero = -2570,
                Descricao = "Falha de sincronismo."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_CRCERR",
                Numero = -2569,
                Descricao = "Falha no CRC da mensagem."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_DECOMPERR",
                Numero = -2568,
                Descricao = "Falha na descompressão da mensagem."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PROTERR",
                Numero = -2567,
                Descricao = "Falha no protocolo de conexão."
            });

            // The SIM entries -2566, -2565 and -2564 parallel the modem statuses -7, -8 and -14.
            // Each pair has different numbers and different Nome prefixes.
            d.Add(new Modelo()
            {
                Nome = "PWRET_NOSIM",
                Numero = -2566,
                Descricao = "SIM Card não encontrado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_SIMERROR",
                Numero = -2565,
                Descricao = "Erro no SIM Card."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_SIMBLOCKED",
                Numero = -2564,
                Descricao = "SIM Card está bloqueado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPPNEGFAILED",
                Numero = -2563,
                Descricao = "Falha na autenticação PPP."
            });

            // WiFi problems appear here as -2562, -2561 and -2557. They appear again in the modem
            // block as -19, -15, -24 and -25, so checking one family does not cover the other.
            d.Add(new Modelo()
            {
                Nome = "PWRET_WIFICONNERR",
                Numero = -2562,
                Descricao = "Falha de comunicação WiFi."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_WIFINOTFOUND",
                Numero = -2561,
                Descricao = "Falha rede WiFi não encontrada."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_COMPERR",
                Numero = -2560,
                Descricao = "Falha na compactação da mensagem."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_INVALIDCPFCNPJ",
                Numero = -2559,
                Descricao = "Erro CPF ou CNPJ inválido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_APNERROR",
                Numero = -2558,
                Descricao = "Erro de falha na APN do SIM Card."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_WIFIAUTHERROR",
                Numero = -2557,
                Descricao = "Erro na autenticação da rede WIFi."
            });

            // -2556 to -2554 are consecutive QR Code failures. The offline QR processing error is
            // elsewhere, at -2417, near the end of the second block.
            d.Add(new Modelo()
            {
                Nome = "PWRET_QRCODEERR",
                Numero = -2556,
                Descricao = "Erro no processamento do QR Code."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_QRCODENOTSUPPORTED",
                Numero = -2555,
                Descricao = "Erro QR Code não suportado pelo terminal."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_QRCODENOTFOUND",
                Numero = -2554,
                Descricao = "Erro QR Code não encontrado."
            });

            // -2553 is the generic communication fallback. Its more specific neighbours remain
            // separate entries, so a lookup returns this one only for -2553 itself.
            d.Add(new Modelo()
            {
                Nome = "PWRET_DEFAULT_COMM_ERROR",
                Numero = -2553,
                Descricao = "Erro genérico de comunicação."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_CTLSMAGSTRIPENOTALLOW",
                Numero = -2552,
                Descricao = "Aplicação não permite fallback contactless."
            });

            // Last entry of the -25xx block. The next Add jumps to -2499, so every code from -2550
            // through -2500 has no entry and Retorno throws for them.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PARAMSFILEERRSIZE",
                Numero = -2551,
                Descricao = "Erro de tamanho do arquivo de parâmetros."
            });

            // Starts the second block, which rises by one from -2499 to -2417, skips -2416, and
            // ends with -2415 and -2414. Within the unbroken part, a code k sits at offset k +
            // 2499. For example, -2491 is at offset 8, the ninth entry, PWRET_CANCEL.
            d.Add(new Modelo()
            {
                Nome = "PWRET_INVPARAM",
                Numero = -2499,
                Descricao = "Parâmetro inválido passado à função."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_NOTINST",
                Numero = -2498,
                Descricao = "Ponto de Captura não instalado. É necessário acionar a função de Instalação."
            });

            // Not every negative number here describes a failure. -2497 says more data must be
            // captured, -2495 that a message should be shown, and -2493 that processing continues.
            // Code that treats every non-zero code as an error would stop on these.
            d.Add(new Modelo()
            {
                Nome = "PWRET_MOREDATA",
                Numero = -2497,
                Descricao = "Ainda existem dados que precisam ser capturados para a transação poder ser realizada."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_NODATA",
                Numero = -2496,
                Descricao = "A informação solicitada não está disponível."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_DISPLAY",
                Numero = -2495,
                Descricao = "A Automação deve apresentar uma mensagem para o operador."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_INVCALL",
                Numero = -2494,
                Descricao = "Função chamada no momento incorreto."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_NOTHING",
                Numero = -2493,
                Descricao = "Nada a fazer, continuar o processamento."
            });

            // -2492 reports that the memory area passed to a call was too small. This table only
            // names the result; any retry with a larger buffer must happen where the call was
            // made.
            d.Add(new Modelo()
            {
                Nome = "PWRET_BUFOVFLW",
                Numero = -2492,
                Descricao = "O tamanho da área de memória informado é insuficiente."
            });

            // -2491 and -2113 carry the same description text. After Retorno only Numero or Nome
            // still shows whether the cancel came from the library or the pinpad.
            d.Add(new Modelo()
            {
                Nome = "PWRET_CANCEL",
                Numero = -2491,
                Descricao = "Operação cancelada pelo operador."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_TIMEOUT",
                Numero = -2490,
                Descricao = "Tempo limite excedido para ação do operador."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPNOTFOUND",
                Numero = -2489,
                Descricao = "pinpad não encontrado na busca efetuada."
            });

            // -2488 and -2487 are adjacent and each names a setup function that was not called
            // first. They tell the caller which step in the required call order was skipped.
            d.Add(new Modelo()
            {
                Nome = "PWRET_TRNNOTINIT",
                Numero = -2488,
                Descricao = "Não foi chamada a função PW_iNewTransac."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_DLLNOTINIT",
                Numero = -2487,
                Descricao = "Não foi chamada a função PW_iInit."
            });

            // Fallback appears under several numbers: -2486 here, -2552 for contactless, -2454 for
            // fallback not allowed offline, and -2176 for EMV errors that permit it. A caller
            // handling fallback must check each of them.
            d.Add(new Modelo()
            {
                Nome = "PWRET_FALLBACK",
                Numero = -2486,
                Descricao = "Ocorreu um erro no cartão magnético, passar a aceitar o cartão digitado, caso já não esteja sendo aceito."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_WRITERR",
                Numero = -2485,
                Descricao = "Falha de gravação no diretório de trabalho."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPCOMERR",
                Numero = -2484,
                Descricao = "Falha na comunicação com o pinpad (protocolo)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_NOMANDATORY",
                Numero = -2483,
                Descricao = "Algum dos parâmetros obrigatórios não foi adicionado."
            });

            // Start of the run of PWRET_OFF names from -2482 onward. It shares the unbroken
            // numbering of the second block, so its position still follows the offset k + 2499.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL",
                Numero = -2482,
                Descricao = "Falha onde verifica se a transação ká foi selecionada."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVCAP",
                Numero = -2481,
                Descricao = "Falha onde contenha um número diferente de itens de menu e texto a exibir."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOCARDENTMODE",
                Numero = -2480,
                Descricao = "Falha caso não tenha nenhum meio de captura habilitado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVCARDENTMODE",
                Numero = -2479,
                Descricao = "Falha onde o meio de captura utilizado não esteja habilitado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOTABLECARDRANGE",
                Numero = -2478,
                Descricao = "Falha quando não existir tabela de cartão para o range inserido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOTABLEPRODUCT",
                Numero = -2477,
                Descricao = "Falha quando não existir tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVTAG",
                Numero = -2476,
                Descricao = "Falha de Tag inválida."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOCARDFULLPAN",
                Numero = -2475,
                Descricao = "Falha obtendo o número do cartão."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVCARDEXPDT",
                Numero = -2474,
                Descricao = "Falha de data de validade do cartão inválida."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFCARDEXP",
                Numero = -2473,
                Descricao = "Falha cartão expirado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOTRACKS",
                Numero = -2472,
                Descricao = "Falha cartão sem trilha."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFTRACKERR",
                Numero = -2471,
                Descricao = "Falha erro na leitura da trilha do cartão."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFCHIPMANDATORY",
                Numero = -2470,
                Descricao = "Falha transação com chip é mandatória."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVCARD",
                Numero = -2469,
                Descricao = "Falha cartão inválido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVCURR",
                Numero = -2468,
                Descricao = "Falha moeda inválida."
            });

            // -2467 to -2463 form a consecutive run on amounts: invalid, above the maximum, below
            // the minimum, and the instalment value above or below its limits. A range test from
            // -2467 to -2463 covers exactly these five.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVAMOUNT",
                Numero = -2467,
                Descricao = "Falha valor inválido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFGREATERAMNT",
                Numero = -2466,
                Descricao = "Falha valor excede o máximo permitido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFLOWERAMNT",
                Numero = -2465,
                Descricao = "Falha valor não atinge o mínimo permitido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFGREATERINST",
                Numero = -2464,
                Descricao = "Falha valor da parcela excede o valor permitido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFLOWERINST",
                Numero = -2463,
                Descricao = "Falha valor da parcela não atinge o mínimo permitido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVCARDTYPE",
                Numero = -2462,
                Descricao = "Falha tipo de cartão inválido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVFINTYPE",
                Numero = -2461,
                Descricao = "Falha tipo de financiamento inválido."
            });

            // -2460 to -2458 cover the number of instalments: invalid, above the maximum, and
            // below the minimum. They are adjacent to, but separate from, the instalment-value
            // entries just above.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVINST",
                Numero = -2460,
                Descricao = "Falha número de parcelas inválida."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFGREATERINSTNUM",
                Numero = -2459,
                Descricao = "Falha número de parcelas excede o máximo permitido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFLOWERINSTNUM",
                Numero = -2458,
                Descricao = "Falha número de parcelas não atinge o mínimo permitido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFMANDATORYCVV",
                Numero = -2457,
                Descricao = "Falha código de segurança do cartão obrigatório."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVLASTFOUR",
                Numero = -2456,
                Descricao = "Falha 4 últimos dígitos do cartão inválidos."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOAID",
                Numero = -2455,
                Descricao = "Falha AID do cartão não se encontra nas tabelas de inicialização."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOFALLBACK",
                Numero = -2454,
                Descricao = "Falha fallback não permitido."
            });

            // -2453 here and -2432 further down have identical description text but different
            // numbers and names. -2451 also involves a required pinpad. A lookup by Descricao
            // cannot pick one of them reliably.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOPINPAD",
                Numero = -2453,
                Descricao = "Falha PIN-Pad não encontrado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOAPOFF",
                Numero = -2452,
                Descricao = "Falha transação offline não permitida."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFTRNNEEDPP",
                Numero = -2451,
                Descricao = "Falha transação necessita de pinpad."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFCARDNACCEPT",
                Numero = -2450,
                Descricao = "Falha cartão não aceito."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFTABLEERR",
                Numero = -2449,
                Descricao = "Falha nas tabelas de inicialização."
            });

            d.Add(new Modelo()
            {
                Nome = "PWOFF_OFFMAXTABERR",
                Numero = -2448,
                Descricao = "Falha número de tabelas excede o máximo."
            });

            // Several OFFINTERNAL entries reuse one description: -2447, -2446, -2444, -2442,
            // -2441, -2437 and -2422. Only Numero and Nome distinguish them. Any mapping keyed on
            // Descricao would collapse them into one.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL1",
                Numero = -2447,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL2",
                Numero = -2446,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL3",
                Numero = -2445,
                Descricao = "Falha caso não exista no buffer a tag MUXTAG_CARDFULLPAN."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL4",
                Numero = -2444,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL5",
                Numero = -2443,
                Descricao = "Falha na recuperação de valor da tag MUXTAG_EMVRESOFF."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL6",
                Numero = -2442,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL7",
                Numero = -2441,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL8",
                Numero = -2440,
                Descricao = "Falha na obtenção e validação da trilha 2."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL9",
                Numero = -2439,
                Descricao = "Falha no tamanho da trilha 2 do cartão."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL10",
                Numero = -2438,
                Descricao = "Falha na obtenção e validação da trilha 1."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL11",
                Numero = -2437,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFNOPRODUCT",
                Numero = -2436,
                Descricao = "Falha para quando não existir produtos compatíveis nas tabelas para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL12",
                Numero = -2435,
                Descricao = "Falha na obtenção e validação do PAN do cartão."
            });

            // -2434, -2433 and -2425 share the same transaction cryptography description. As with
            // the repeated OFFINTERNAL text, tell them apart by number.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL13",
                Numero = -2434,
                Descricao = "Falha na criptografia genérica da transação."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL14",
                Numero = -2433,
                Descricao = "Falha na criptografia genérica da transação."
            });

            // -2432 lacks the OFF in its name although it sits inside the offline run. Filtering
            // entries by the "PWRET_OFF" name prefix therefore leaves it out, even though its
            // neighbours are included.
            d.Add(new Modelo()
            {
                Nome = "PWRET_NOPINPAD",
                Numero = -2432,
                Descricao = "Falha PIN-Pad não encontrado."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL15",
                Numero = -2431,
                Descricao = "Falha na obtenção da informação de valor da parcela"
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL16",
                Numero = -2430,
                Descricao = "Falha trilha do cartão fora do formato padrão."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_ABECSERRCOM",
                Numero = -2429,
                Descricao = "Falha PIN-Pad incompatível."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFCFGNOCARDRANGE",
                Numero = -2428,
                Descricao = "Falha inconsistência nas informações de cartão recebidas."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFCFGNOPRODUCT",
                Numero = -2427,
                Descricao = "Falha inconsistência nas informações de produto recebidas."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFCFGNOTRANSACTION",
                Numero = -2426,
                Descricao = "Falha inconsistência nas informações de transação recebidas."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL17",
                Numero = -2425,
                Descricao = "Falha na criptografia genérica da transação."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL18",
                Numero = -2424,
                Descricao = "Falha processamento offline da PGWebLib."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPABORT ",
                Numero = -2423,
                Descricao = "Falha abortar comando PIN-Pad."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL19",
                Numero = -2422,
                Descricao = "Falha caso exista mais do que uma tabela de produto para a transação em execução."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPERRTREATMENT",
                Numero = -2421,
                Descricao = "Erro de tratamento PIN-Pad."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_INVPAYMENTMODE",
                Numero = -2420,
                Descricao = "Falha modalidade de pagamento inválida."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINVALIDOPER",
                Numero = -2419,
                Descricao = "Operação selecionada não está disponível."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL20",
                Numero = -2418,
                Descricao = "Falha processamento offline tag EMV."
            });

            // -2417 is the last entry before the skipped -2416. Offset arithmetic for the second
            // block stops being valid past this point.
            d.Add(new Modelo()
            {
                Nome = "PWRET_OFFINTERNAL21",
                Numero = -2417,
                Descricao = "Erro processamento offline do QR Code."
            });

            // Follows -2417 directly, so -2416 has no entry and Retorno(-2416) throws
            // InvalidOperationException.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PROTECTOFF",
                Numero = -2415,
                Descricao = "Erro de proteção não ativa. Para mais informações (Erro Proteção)"
            });

            // Last entry of the second block. The next Add jumps to -2100, so codes from -2413
            // through -2186 have no entry.
            d.Add(new Modelo()
            {
                Nome = "PWRET_INVLIBPATH",
                Numero = -2414,
                Descricao = "Lib não carregada a partir da variável de ambiente."
            });

            // The pinpad block runs downward from -2100, unlike the two blocks above. Its first
            // entry describes success although it is negative, so a check for success against 0
            // alone does not cover results from this block.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_OK",
                Numero = -2100,
                Descricao = "Operação efetuada com sucesso"
            });

            // -2101 and -2102 report ongoing processing and a checkout notification rather than a
            // final failure. Like the non-failure codes in the second block, they should not end a
            // flow that only tests for negative values.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_PROCESSING",
                Numero = -2101,
                Descricao = "Em processamento"
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOTIFY",
                Numero = -2102,
                Descricao = "Notificação de mensagem no checkout"
            });

            // -2103 is skipped between -2102 and -2104, so Retorno(-2103) throws. -2104 to -2107
            // cover function keys 1 to 4 in order, and -2108 is backspace.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_F1",
                Numero = -2104,
                Descricao = "Pressionada tecla de função #1."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_F2",
                Numero = -2105,
                Descricao = "Pressionada tecla de função #2."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_F3",
                Numero = -2106,
                Descricao = "Pressionada tecla de função #3."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_F4",
                Numero = -2107,
                Descricao = "Pressionada tecla de função #4."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_BACKSP",
                Numero = -2108,
                Descricao = "Pressionada tecla de apagar (backspace)"
            });

            // -2109 is skipped between -2108 and -2110, so it has no entry.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_INVCALL",
                Numero = -2110,
                Descricao = "Chamada inválida à função. Operações prévias são necessárias"
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_INVPARM",
                Numero = -2111,
                Descricao = "Parâmetro inválido passado a função."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_TIMEOUT",
                Numero = -2112,
                Descricao = "Esgotado o tempo máximo estipulado para a operação."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CANCEL",
                Numero = -2113,
                Descricao = "Operação cancelada pelo operador."
            });

            // -2114 and -2115 are the two sides of the pinpad open state. They report a call made
            // while the pinpad was already open, or before it was opened.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_ALREADYOPEN",
                Numero = -2114,
                Descricao = "Pinpad já aberto."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOTOPEN",
                Numero = -2115,
                Descricao = "Pinpad não foi aberto."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_EXECERR",
                Numero = -2116,
                Descricao = "Erro interno de execução - problema de implementação da biblioteca (software)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_INVMODEL",
                Numero = -2117,
                Descricao = "Função não suportada pelo modelo de pinpad."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOFUNC",
                Numero = -2118,
                Descricao = "Função não disponível na Biblioteca do pinpad."
            });

            // -2119 is skipped before this entry. The descriptions from here on include
            // typographic quote characters and accented letters, so any output path must use an
            // encoding that can represent them, or the text will be altered.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_TABEXP",
                Numero = -2120,
                Descricao = "Tabelas expiradas (pelo “timestamp”)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_TABERR",
                Numero = -2121,
                Descricao = "Erro ao tentar gravar tabelas (falta de espaço, por exemplo)"
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOAPPSLIC",
                Numero = -2122,
                Descricao = "Aplicação do Provedor não existe no pinpad."
            });

            // Jumps from -2122 to -2130, leaving -2123 to -2129 without entries. -2130 to -2134
            // form the communication run with the pinpad.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_PORTERR",
                Numero = -2130,
                Descricao = "Erro de comunicação: porta serial do pinpad provavelmente ocupada"
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_COMMERR",
                Numero = -2131,
                Descricao = "Erro de comunicação: pinpad provavelmente desconectado ou problemas com a interface serial."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_UNKNOWNSTAT",
                Numero = -2132,
                Descricao = "Status informado pelo pinpad não é conhecido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_RSPERR",
                Numero = -2133,
                Descricao = "Mensagem recebida do pinpad possui formato inválido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_COMMTOUT",
                Numero = -2134,
                Descricao = "Tempo esgotado ao esperar pela resposta do pinpad (no caso de comandos não blocantes)."
            });

            // -2135 to -2139 are skipped. -2140 to -2144 cover internal pinpad errors, magnetic
            // reading, PIN capture, a missing chip card and a temporary PIN lock.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_INTERR",
                Numero = -2140,
                Descricao = "Erro interno do pinpad."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_MCDATAERR",
                Numero = -2141,
                Descricao = "Erro de leitura do cartão magnético."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_ERRPIN",
                Numero = -2142,
                Descricao = "Erro na captura do PIN - Master Key pode não estar presente."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOCARD",
                Numero = -2143,
                Descricao = "Não há cartão com chip presente no acoplador."
            });

            // -2144 describes a temporary condition, unlike most of its neighbours. The table
            // gives no wait time, so any retry policy belongs to the caller.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_PINBUSY",
                Numero = -2144,
                Descricao = "Pinpad não pode processar a captura de PIN temporariamente devido a questões de segurança (como quando é atingido o limite de capturas dentro de um intervalo de tempo)."
            });

            d.Add(new Modelo()
            {
                Nome = "WRET_PPS_SAMERR",
                Numero = -2150,
                Descricao = "Erro genérico no módulo SAM."
            });

            // -2145 to -2149 are skipped. -2150 to -2152 form the SAM run.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOSAM",
                Numero = -2151,
                Descricao = "SAM ausente, “mudo”, ou com erro de comunicação."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_SAMINV",
                Numero = -2152,
                Descricao = "SAM inválido, desconhecido ou com problemas."
            });

            // -2153 to -2159 are skipped. From here the numbers run unbroken from -2160 to -2176,
            // covering chip cards, and then skip -2177 to -2179.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_DUMBCARD",
                Numero = -2160,
                Descricao = "Cartão não responde (“mudo”) ou chip não presente."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_ERRCARD",
                Numero = -2161,
                Descricao = "Erro de comunicação do pinpad com o cartão com chip."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDINV",
                Numero = -2162,
                Descricao = "Cartão do tipo inválido ou desconhecido, não pode ser tratado (não é EMV nem TIBC v1)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDBLOCKED",
                Numero = -2163,
                Descricao = "Cartão bloqueado por número excessivo de senhas incorretas (somente para Easy-Entry TIBC v1 e moedeiro VISA Cash)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDNAUTH",
                Numero = -2164,
                Descricao = "Cartão TIBC v1 não autenticado pelo módulo SAM (somente para Easy-Entry TIBC v1 e moedeiro VISA Cash)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDEXPIRED",
                Numero = -2165,
                Descricao = "Cartão TIBC v1 expirado (somente para Easy-Entry TIBC v1 e moedeiro VISA Cash)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDERRSTRUCT",
                Numero = -2166,
                Descricao = "Cartão com erro de estrutura - arquivos estão faltando."
            });

            // -2167 here and -2182 in the contactless run quote the same card status text. They
            // report the invalidated-card case for contact and contactless reading respectively.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDINVALIDAT",
                Numero = -2167,
                Descricao = "Cartão foi invalidado. Se o cartão for TIBC v1, quando seleção de arquivo ou ATR retornar status ‘6284’. Se o cartão for EMV, quando seleção de aplicação retornar status ‘6A81’."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDPROBLEMS",
                Numero = -2168,
                Descricao = "Cartão com problemas. Esse status é válido para muitas ocorrências no processamento de cartões TIBC v1 e EMV onde o cartão não se comporta conforme o esperado e a transação deve ser finalizada."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDINVDATA",
                Numero = -2169,
                Descricao = "O cartão, seja TIBC v1 ou EMV, comporta-se corretamente porém possui dados inválidos ou inconsistentes."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDAPPNAV",
                Numero = -2170,
                Descricao = "Cartão sem nenhuma aplicação disponível para as condições pedidas (ou cartão é reconhecido como TIBC v1 ou EMV mas não possui nenhuma aplicação compatível com a requerida)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDAPPNAUT",
                Numero = -2171,
                Descricao = "Somente para cartão EMV. A aplicação selecionada não pode ser utilizada (o GetProcessingOptions retornou status ‘6985’ ou houve erro no comando Select final), e não há outra aplicação compatível na lista de candidatas."
            });

            // -2172 and -2173 apply only to wallet applications, as the descriptions state, so
            // other card types are not expected to produce them.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_NOBALANCE",
                Numero = -2172,
                Descricao = "Somente para aplicação de moedeiro. O saldo do moedeiro é insuficiente para a operação."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_LIMITEXC",
                Numero = -2173,
                Descricao = "Somente para aplicação de moedeiro. O limite máximo para a operação foi excedido."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CARDNOTEFFECT",
                Numero = -2174,
                Descricao = "Cartão ainda não efetivo, data de ativação posterior à data atual (somente para moedeiro VISA Cash sobre TIBCv3)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_VCINVCURR",
                Numero = -2175,
                Descricao = "Moeda inválida (somente para moedeiro VISA Cash)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_ERRFALLBACK",
                Numero = -2176,
                Descricao = "Erro de alto nível no cartão EMV que é passível de “fallback” para tarja magnética."
            });

            // The contactless run -2180 to -2185 closes the pinpad block. -2182, -2183, -2184 and
            // -2185 describe the contactless forms of -2167, -2168, -2170 and -2171, so shared
            // handling must list both numbers of each pair.
            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CTLSSMULTIPLE",
                Numero = -2180,
                Descricao = "Mais de um cartão sem contato foi apresentado ao leitor (este código de retorno é opcional e depende da capacidade do equipamento em detectar esta situação)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CTLSSCOMMERR",
                Numero = -2181,
                Descricao = "Erro de comunicação entre o terminal (antena) e o cartão com chip sem contato."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CTLSSINVALIDAT",
                Numero = -2182,
                Descricao = "Cartão foi invalidado (seleção de aplicação retornou status ‘6A81’)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CTLSSPROBLEMS",
                Numero = -2183,
                Descricao = "Cartão com problemas. Esse status é válido para muitas ocorrências no processamento de cartões sem contato em que o cartão não se comporta conforme o esperado e a transação deve ser finalizada."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CTLSSAPPNAV",
                Numero = -2184,
                Descricao = "Cartão sem nenhuma aplicação disponível para as condições pedidas (nenhum AID encontrado)."
            });

            d.Add(new Modelo()
            {
                Nome = "PWRET_PPS_CTLSSAPPNAUT",
                Numero = -2185,
                Descricao = "A aplicação selecionada não pode ser utilizada (o Get Processing Options retornou status ‘6985’ ou houve erro no comando Select final), e não há outra aplicação compatível na lista de candidatas"
            });

            // The modem block rises by one from -27 to -1, then adds 0 and a second -1. These
            // small numbers cannot collide with the library codes, which lie at -2100 or below
            // apart from 0. In the unbroken part, a code k sits at offset k + 27. For example, -13
            // is at offset 14, MODSTS_SOCKETCONN.
            d.Add(new Modelo()
            {
                Nome = "MODSTS_HOSTNAMEERR",
                Numero = -27,
                Descricao = "Erro de resolução de DNS."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_NONET",
                Numero = -26,
                Descricao = "A conexão foi bem-sucedida, mas a rede destino (ex.:Internet) parece não estar acessível."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_WIFI_ERR_PASSWD",
                Numero = -25,
                Descricao = "Erro de senha WiFi."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_WIFI_ERR_AUTH",
                Numero = -24,
                Descricao = "Erro de autenticação WiFi."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SSLEXPIRY",
                Numero = -23,
                Descricao = "Erro de conexão SSL, certificado expirado."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_ETHERNETFAIL",
                Numero = -22,
                Descricao = "O registro na rede Ethernet falhou."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_DHCPFAIL",
                Numero = -21,
                Descricao = "Falha na obtenção de endereço de IP dinâmico."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SSLNAMEMISM",
                Numero = -20,
                Descricao = "O nome do host (hostname ou IP) não corresponde aocommon name do certificado do host."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_WIFICONNERR",
                Numero = -19,
                Descricao = "Erro na conexão WiFi."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_VPNFAIL",
                Numero = -18,
                Descricao = "Erro na conexão de VPN."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SSLNCONN",
                Numero = -17,
                Descricao = "Erro de conexão SSL."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SSLCERTERR",
                Numero = -16,
                Descricao = "Erro no certificado SSL."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_WIFINOTFOUND",
                Numero = -15,
                Descricao = "Rede WiFi não encontrada."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SIMBLOCKED",
                Numero = -14,
                Descricao = "Erro, SIM Card bloqueado."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SOCKETCONN",
                Numero = -13,
                Descricao = "Falha na conexão de socket TCP/IP."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_PPPNEGFAILED",
                Numero = -12,
                Descricao = "Falha na negociação PPP."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_ATTACHFAILED",
                Numero = -11,
                Descricao = "Falha na ativação ou atracamento do GPRS."
            });

            // -10 covers both an unregistered WiFi network and a weak signal in one entry, so the
            // table cannot tell those two apart.
            d.Add(new Modelo()
            {
                Nome = "MODSTS_NOTREGISTERED",
                Numero = -10,
                Descricao = "Não registrado em uma rede WiFi ou sinal muito fraco."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_WRONGSIMPIN",
                Numero = -9,
                Descricao = "PIN de SIM Card incorreto."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SIMERROR",
                Numero = -8,
                Descricao = "Erro na comunicação com o SIM Card."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_NOSIM",
                Numero = -7,
                Descricao = "SIM Card não está presente."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_BASENFOUND",
                Numero = -6,
                Descricao = "Falha na conexão da base Wireless."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_SYNCERROR",
                Numero = -5,
                Descricao = "Erro de sincronização do modem."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_NOANSWER",
                Numero = -4,
                Descricao = "Nenhum tom de resposta foi encontrado."
            });

            d.Add(new Modelo()
            {
                Nome = "MODTST_BUSY",
                Numero = -3,
                Descricao = "Tom de ocupado detectado."
            });

            d.Add(new Modelo()
            {
                Nome = "MODSTS_NODIALTONE",
                Numero = -2,
                Descricao = "Tom de discagem não detectado."
            });

            // First entry with -1, so a lookup of -1 returns this one and stops before
            // MODSTS_REGISTERING at the end.
            d.Add(new Modelo()
            {
                Nome = "MODSTS_NOLINE",
                Numero = -1,
                Descricao = "Linha telefônica não detectada."
            });

            // Uses 0 like PWRET_OK, which is added first. A lookup of 0 therefore stops at
            // PWRET_OK and Retorno never returns this entry. It is visible only when a caller
            // scans RetornosPossives by Nome.
            d.Add(new Modelo()
            {
                Nome = "MODSTS_OFF",
                Numero = 0,
                Descricao = "Modem está desligado."
            });

            // Shares -1 with MODSTS_NOLINE, which is added earlier, so Retorno(-1) never returns
            // this entry. It is reachable only by searching the list from RetornosPossives by Nome
            // or by position.
            d.Add(new Modelo()
            {
                Nome = "MODSTS_REGISTERING",
                Numero = -1,
                Descricao = "Registrando na rede Wireless."
            });

            // Hands the fully built list to the caller. Each call returns a separate instance, so
            // changes to it stay with that caller.
            return d;
        }

    }
}
