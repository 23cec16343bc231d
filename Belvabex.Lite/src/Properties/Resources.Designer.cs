namespace Belvabex.Lite.Properties {
    /// <summary>
    ///   Uma classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Belvabex.Lite.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Angola_30 {
            get {
                object obj = ResourceManager.GetObject("Angola_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Animacao1 {
            get {
                object obj = ResourceManager.GetObject("Animacao1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Animacao2 {
            get {
                object obj = ResourceManager.GetObject("Animacao2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Argentina_30 {
            get {
                object obj = ResourceManager.GetObject("Argentina_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Azul_15 {
            get {
                object obj = ResourceManager.GetObject("Azul_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup_48 {
            get {
                object obj = ResourceManager.GetObject("Backup_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup_80 {
            get {
                object obj = ResourceManager.GetObject("Backup_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap backup16_1 {
            get {
                object obj = ResourceManager.GetObject("backup16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup64_1 {
            get {
                object obj = ResourceManager.GetObject("Backup64_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Bed45 {
            get {
                object obj = ResourceManager.GetObject("Bed45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BelizeHole {
            get {
                object obj = ResourceManager.GetObject("BelizeHole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BlueNight {
            get {
                object obj = ResourceManager.GetObject("BlueNight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Brasil_30 {
            get {
                object obj = ResourceManager.GetObject("Brasil_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Calendar20 {
            get {
                object obj = ResourceManager.GetObject("Calendar20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Car64 {
            get {
                object obj = ResourceManager.GetObject("Car64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cartao_25 {
            get {
                object obj = ResourceManager.GetObject("Cartao_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cartao_Credito_25 {
            get {
                object obj = ResourceManager.GetObject("Cartao_Credito_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cartao_Debito_25 {
            get {
                object obj = ResourceManager.GetObject("Cartao_Debito_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Certificado_100 {
            get {
                object obj = ResourceManager.GetObject("Certificado_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Check_24 {
            get {
                object obj = ResourceManager.GetObject("Check_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ckeck20 {
            get {
                object obj = ResourceManager.GetObject("Ckeck20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Colaboradores_48 {
            get {
                object obj = ResourceManager.GetObject("Colaboradores_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Config16 {
            get {
                object obj = ResourceManager.GetObject("Config16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Config32 {
            get {
                object obj = ResourceManager.GetObject("Config32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Config64 {
            get {
                object obj = ResourceManager.GetObject("Config64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConfigBackup_48 {
            get {
                object obj = ResourceManager.GetObject("ConfigBackup_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConfigBanco_48 {
            get {
                object obj = ResourceManager.GetObject("ConfigBanco_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConfigWebcam_48 {
            get {
                object obj = ResourceManager.GetObject("ConfigWebcam_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracha_48 {
            get {
                object obj = ResourceManager.GetObject("Cracha_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dashboard50 {
            get {
                object obj = ResourceManager.GetObject("Dashboard50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Digital_Animado {
            get {
                object obj = ResourceManager.GetObject("Digital_Animado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DorClosed64 {
            get {
                object obj = ResourceManager.GetObject("DorClosed64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DorOpen64 {
            get {
                object obj = ResourceManager.GetObject("DorOpen64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit16_1 {
            get {
                object obj = ResourceManager.GetObject("Edit16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edite64_1 {
            get {
                object obj = ResourceManager.GetObject("Edite64_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon eID {
            get {
                object obj = ResourceManager.GetObject("eID", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eID1 {
            get {
                object obj = ResourceManager.GetObject("eID1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EletronicID_Fundo {
            get {
                object obj = ResourceManager.GetObject("EletronicID_Fundo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Email_80 {
            get {
                object obj = ResourceManager.GetObject("Email_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Entar_64 {
            get {
                object obj = ResourceManager.GetObject("Entar_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Entrar64 {
            get {
                object obj = ResourceManager.GetObject("Entrar64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Estoque_45 {
            get {
                object obj = ResourceManager.GetObject("Estoque_45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F1_24 {
            get {
                object obj = ResourceManager.GetObject("F1_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F1_30 {
            get {
                object obj = ResourceManager.GetObject("F1_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F10_24 {
            get {
                object obj = ResourceManager.GetObject("F10_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F11_24 {
            get {
                object obj = ResourceManager.GetObject("F11_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F12_24 {
            get {
                object obj = ResourceManager.GetObject("F12_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F2_24 {
            get {
                object obj = ResourceManager.GetObject("F2_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F3_24 {
            get {
                object obj = ResourceManager.GetObject("F3_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F4_24 {
            get {
                object obj = ResourceManager.GetObject("F4_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F5_24 {
            get {
                object obj = ResourceManager.GetObject("F5_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F6_24 {
            get {
                object obj = ResourceManager.GetObject("F6_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F7_24 {
            get {
                object obj = ResourceManager.GetObject("F7_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F8_24 {
            get {
                object obj = ResourceManager.GetObject("F8_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap F9_24 {
            get {
                object obj = ResourceManager.GetObject("F9_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Family64 {
            get {
                object obj = ResourceManager.GetObject("Family64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Form45_1 {
            get {
                object obj = ResourceManager.GetObject("Form45_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Genealogy45 {
            get {
                object obj = ResourceManager.GetObject("Genealogy45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GooglePlay16 {
            get {
                object obj = ResourceManager.GetObject("GooglePlay16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GooglePlay32 {
            get {
                object obj = ResourceManager.GetObject("GooglePlay32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GooglePlay64 {
            get {
                object obj = ResourceManager.GetObject("GooglePlay64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Governo45 {
            get {
                object obj = ResourceManager.GetObject("Governo45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GreenNephritis {
            get {
                object obj = ResourceManager.GetObject("GreenNephritis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GreenSea {
            get {
                object obj = ResourceManager.GetObject("GreenSea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Home45 {
            get {
                object obj = ResourceManager.GetObject("Home45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Home50 {
            get {
                object obj = ResourceManager.GetObject("Home50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Home64 {
            get {
                object obj = ResourceManager.GetObject("Home64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BelvabexID_Fundo {
            get {
                object obj = ResourceManager.GetObject("BelvabexID_Fundo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Hour_48 {
            get {
                object obj = ResourceManager.GetObject("Hour_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icone_ti {
            get {
                object obj = ResourceManager.GetObject("Icone_ti", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon icone_DorrivanERP {
            get {
                object obj = ResourceManager.GetObject("icone_DorrivanERP", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon icone_DorrivanPDV {
            get {
                object obj = ResourceManager.GetObject("icone_DorrivanPDV", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon IconeERP {
            get {
                object obj = ResourceManager.GetObject("IconeERP", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon IconePDV {
            get {
                object obj = ResourceManager.GetObject("IconePDV", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon IconePMS {
            get {
                object obj = ResourceManager.GetObject("IconePMS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Instagram16 {
            get {
                object obj = ResourceManager.GetObject("Instagram16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Instagram18 {
            get {
                object obj = ResourceManager.GetObject("Instagram18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Instagram32 {
            get {
                object obj = ResourceManager.GetObject("Instagram32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Instagram64 {
            get {
                object obj = ResourceManager.GetObject("Instagram64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Limpeza20 {
            get {
                object obj = ResourceManager.GetObject("Limpeza20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lixeira16 {
            get {
                object obj = ResourceManager.GetObject("Lixeira16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LoadPix {
            get {
                object obj = ResourceManager.GetObject("LoadPix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Lock_24 {
            get {
                object obj = ResourceManager.GetObject("Lock_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoERP {
            get {
                object obj = ResourceManager.GetObject("LogoERP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPDV1 {
            get {
                object obj = ResourceManager.GetObject("LogoPDV1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPMS {
            get {
                object obj = ResourceManager.GetObject("LogoPMS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M10 {
            get {
                object obj = ResourceManager.GetObject("M10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M11 {
            get {
                object obj = ResourceManager.GetObject("M11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M12 {
            get {
                object obj = ResourceManager.GetObject("M12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M13 {
            get {
                object obj = ResourceManager.GetObject("M13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M14 {
            get {
                object obj = ResourceManager.GetObject("M14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M15 {
            get {
                object obj = ResourceManager.GetObject("M15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap M16 {
            get {
                object obj = ResourceManager.GetObject("M16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Manutencao16 {
            get {
                object obj = ResourceManager.GetObject("Manutencao16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Manutencao20 {
            get {
                object obj = ResourceManager.GetObject("Manutencao20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Marcador20 {
            get {
                object obj = ResourceManager.GetObject("Marcador20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mastercard45 {
            get {
                object obj = ResourceManager.GetObject("Mastercard45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mexico_30 {
            get {
                object obj = ResourceManager.GetObject("Mexico_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Mocambique_30 {
            get {
                object obj = ResourceManager.GetObject("Mocambique_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo1_Amarelo {
            get {
                object obj = ResourceManager.GetObject("Modelo1_Amarelo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo1_Azul {
            get {
                object obj = ResourceManager.GetObject("Modelo1_Azul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo1_Preto {
            get {
                object obj = ResourceManager.GetObject("Modelo1_Preto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo1_Verde {
            get {
                object obj = ResourceManager.GetObject("Modelo1_Verde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo2_Amarelo {
            get {
                object obj = ResourceManager.GetObject("Modelo2_Amarelo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo2_Azul {
            get {
                object obj = ResourceManager.GetObject("Modelo2_Azul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo2_Preto {
            get {
                object obj = ResourceManager.GetObject("Modelo2_Preto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo2_Verde {
            get {
                object obj = ResourceManager.GetObject("Modelo2_Verde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo3_Amarelo {
            get {
                object obj = ResourceManager.GetObject("Modelo3_Amarelo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo3_Azul {
            get {
                object obj = ResourceManager.GetObject("Modelo3_Azul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo3_Preto {
            get {
                object obj = ResourceManager.GetObject("Modelo3_Preto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Modelo3_Verde {
            get {
                object obj = ResourceManager.GetObject("Modelo3_Verde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MoneuBag45 {
            get {
                object obj = ResourceManager.GetObject("MoneuBag45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Money20 {
            get {
                object obj = ResourceManager.GetObject("Money20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Money45_1 {
            get {
                object obj = ResourceManager.GetObject("Money45_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Money45_2 {
            get {
                object obj = ResourceManager.GetObject("Money45_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Money45_3 {
            get {
                object obj = ResourceManager.GetObject("Money45_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MoneyGif {
            get {
                object obj = ResourceManager.GetObject("MoneyGif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ocorrencia_48 {
            get {
                object obj = ResourceManager.GetObject("Ocorrencia_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ocorrencias_48 {
            get {
                object obj = ResourceManager.GetObject("Ocorrencias_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ocorrencias_481 {
            get {
                object obj = ResourceManager.GetObject("Ocorrencias_481", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ocupado_15 {
            get {
                object obj = ResourceManager.GetObject("Ocupado_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pasta_25 {
            get {
                object obj = ResourceManager.GetObject("Pasta_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PDF_20 {
            get {
                object obj = ResourceManager.GetObject("PDF_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PDV_16 {
            get {
                object obj = ResourceManager.GetObject("PDV_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PDV_32 {
            get {
                object obj = ResourceManager.GetObject("PDV_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PDV_45 {
            get {
                object obj = ResourceManager.GetObject("PDV_45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PDV_64 {
            get {
                object obj = ResourceManager.GetObject("PDV_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Person_48 {
            get {
                object obj = ResourceManager.GetObject("Person_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Person20 {
            get {
                object obj = ResourceManager.GetObject("Person20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Persons20 {
            get {
                object obj = ResourceManager.GetObject("Persons20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pie45 {
            get {
                object obj = ResourceManager.GetObject("Pie45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pix {
            get {
                object obj = ResourceManager.GetObject("Pix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pix_15 {
            get {
                object obj = ResourceManager.GetObject("Pix_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pix_20 {
            get {
                object obj = ResourceManager.GetObject("Pix_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pix_48 {
            get {
                object obj = ResourceManager.GetObject("Pix_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pix_96 {
            get {
                object obj = ResourceManager.GetObject("Pix_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ponto_48 {
            get {
                object obj = ResourceManager.GetObject("Ponto_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ponto_96 {
            get {
                object obj = ResourceManager.GetObject("Ponto_96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pontos_48 {
            get {
                object obj = ResourceManager.GetObject("Pontos_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PontoVerde_15 {
            get {
                object obj = ResourceManager.GetObject("PontoVerde_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PontoVermelho_15 {
            get {
                object obj = ResourceManager.GetObject("PontoVermelho_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Portugal_30 {
            get {
                object obj = ResourceManager.GetObject("Portugal_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Premium_64 {
            get {
                object obj = ResourceManager.GetObject("Premium_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro10 {
            get {
                object obj = ResourceManager.GetObject("Pro10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro15 {
            get {
                object obj = ResourceManager.GetObject("Pro15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro20 {
            get {
                object obj = ResourceManager.GetObject("Pro20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro20_Fiscal {
            get {
                object obj = ResourceManager.GetObject("Pro20_Fiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro25 {
            get {
                object obj = ResourceManager.GetObject("Pro25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro25_Fiscal {
            get {
                object obj = ResourceManager.GetObject("Pro25_Fiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro30 {
            get {
                object obj = ResourceManager.GetObject("Pro30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro30_Fiscal {
            get {
                object obj = ResourceManager.GetObject("Pro30_Fiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro48 {
            get {
                object obj = ResourceManager.GetObject("Pro48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pro48_Fiscal {
            get {
                object obj = ResourceManager.GetObject("Pro48_Fiscal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pumpkin {
            get {
                object obj = ResourceManager.GetObject("Pumpkin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap QRCode_Animado {
            get {
                object obj = ResourceManager.GetObject("QRCode_Animado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Registration45_1 {
            get {
                object obj = ResourceManager.GetObject("Registration45_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove16_1 {
            get {
                object obj = ResourceManager.GetObject("Remove16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remove64_1 {
            get {
                object obj = ResourceManager.GetObject("Remove64_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Report45_1 {
            get {
                object obj = ResourceManager.GetObject("Report45_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Report45_2 {
            get {
                object obj = ResourceManager.GetObject("Report45_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Report45_3 {
            get {
                object obj = ResourceManager.GetObject("Report45_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Report45_4 {
            get {
                object obj = ResourceManager.GetObject("Report45_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReportOcorrencia_48 {
            get {
                object obj = ResourceManager.GetObject("ReportOcorrencia_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReportPerson_48 {
            get {
                object obj = ResourceManager.GetObject("ReportPerson_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Restaurante45 {
            get {
                object obj = ResourceManager.GetObject("Restaurante45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sair_64 {
            get {
                object obj = ResourceManager.GetObject("Sair_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sair64 {
            get {
                object obj = ResourceManager.GetObject("Sair64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save16_1 {
            get {
                object obj = ResourceManager.GetObject("Save16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save64_1 {
            get {
                object obj = ResourceManager.GetObject("Save64_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Search16_1 {
            get {
                object obj = ResourceManager.GetObject("Search16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Search32_1 {
            get {
                object obj = ResourceManager.GetObject("Search32_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Search64_1 {
            get {
                object obj = ResourceManager.GetObject("Search64_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Task45 {
            get {
                object obj = ResourceManager.GetObject("Task45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Trash_24 {
            get {
                object obj = ResourceManager.GetObject("Trash_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Unlock_24 {
            get {
                object obj = ResourceManager.GetObject("Unlock_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_1080 {
            get {
                object obj = ResourceManager.GetObject("User_1080", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_48 {
            get {
                object obj = ResourceManager.GetObject("User_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User16_1 {
            get {
                object obj = ResourceManager.GetObject("User16_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User64_1 {
            get {
                object obj = ResourceManager.GetObject("User64_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Verde_15 {
            get {
                object obj = ResourceManager.GetObject("Verde_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vermelho_15 {
            get {
                object obj = ResourceManager.GetObject("Vermelho_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DorrivanERP {
            get {
                object obj = ResourceManager.GetObject("DorrivanERP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DorrivanPDV {
            get {
                object obj = ResourceManager.GetObject("DorrivanPDV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Voucher_25 {
            get {
                object obj = ResourceManager.GetObject("Voucher_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Whats16 {
            get {
                object obj = ResourceManager.GetObject("Whats16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Whats20 {
            get {
                object obj = ResourceManager.GetObject("Whats20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Whats32 {
            get {
                object obj = ResourceManager.GetObject("Whats32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Whats64 {
            get {
                object obj = ResourceManager.GetObject("Whats64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Wisteria {
            get {
                object obj = ResourceManager.GetObject("Wisteria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap XML_25 {
            get {
                object obj = ResourceManager.GetObject("XML_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Youtube_Animado {
            get {
                object obj = ResourceManager.GetObject("Youtube_Animado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Youtube16 {
            get {
                object obj = ResourceManager.GetObject("Youtube16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Youtube20 {
            get {
                object obj = ResourceManager.GetObject("Youtube20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Youtube32 {
            get {
                object obj = ResourceManager.GetObject("Youtube32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Youtube64 {
            get {
                object obj = ResourceManager.GetObject("Youtube64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Zip_80 {
            get {
                object obj = ResourceManager.GetObject("Zip_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
