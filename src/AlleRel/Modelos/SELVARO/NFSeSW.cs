/*
 * Holds one service invoice record: stored fields such as keys, numbers, dates and status, plus
 * two raw XML strings, NFSe and RPS, from which every computed property reads its value. Each
 * computed getter builds a fresh XmlDocument with no resolver, loads NFSe when it has text and RPS
 * otherwise, and takes the first match of a fixed path anchored at the root. The tomador is
 * rebuilt from a Base64 block found under one of three roots, while service data and amounts come
 * only from the RetEnvioLote/NFSe/Servico branch. Nothing is cached, so each read parses the XML
 * again, and any failure becomes a default of null, empty text or zero.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LibrarySW;
using LibrarySW.Utils;
using ValdeLix.Modelos.SELVARO;

namespace AlleRel.Modelos.SELVARO
{
    /// <summary>
    /// Serializable data holder for one invoice. The settable properties carry state, and the
    /// get-only properties are views derived on demand from NFSe or RPS, so assigning either string
    /// changes what they return on the next read.
    /// </summary>
    [Serializable]
    public class NFSeSW
    {
        /// <summary>
        /// Creates an empty record whose InfoExtraNFSe is already an instance, so callers can set
        /// its members without first creating it. The string properties start null, the numeric
        /// ones at zero and both dates at DateTime.MinValue.
        /// </summary>
        public NFSeSW()
        {
            InfoExtraNFSe = new InfoExtraNFSeSW();
        }

        /// <summary>
        /// Chave primaria NFSe no allerel
        /// codNFSe
        /// </summary>
        public int codNFSe { get; set; }

        /// <summary>
        /// Chave estrangeira do codNFSe da NFSe pai, caso exista.
        /// NFSe pode ser uma subitutiva ou uma canceladora de outra NFSe.
        /// Esse campo na nfse de origem será preenchido com o codNFSe da NFSe
        /// substitutiva ou canceladora.
        /// </summary>
        public int codNFSePai { get; set; }

        /// <summary>
        /// Plain flag kept on the object; nothing in this class reads or changes it.
        /// </summary>
        public bool IsSelected { get; set; }

        public string CodigoVerificacao { get; set; }
        /// <summary>
        /// Serie, NumeroNFSe and NumeroRPS are stored text set by callers, separate from the values
        /// inside the XML; nothing here keeps the two in step.
        /// </summary>
        public string Serie { get; set; }
        public string NumeroNFSe { get; set; }
        public string NumeroRPS { get; set; }
        public string CnpjCpfTomador { get; set; }
        public string Municipio { get; set; }
        public DateTime DataEmissao{ get; set; }
        public DateTime DataInclusao { get; set; }
        public int TipoAmbiente { get; set; }
        public NFSeStatusSW Status { get; set; }
        /// <summary>
        /// Raw XML of the issued invoice. Whenever it has any text it is the only source for every
        /// derived property, and RPS is then ignored even if a lookup in NFSe finds nothing.
        /// </summary>
        public string NFSe { get; set; }
        /// <summary>
        /// Raw XML used by the derived properties only when NFSe is null or empty. If both are null
        /// or empty, LoadXml throws and each getter returns its fallback value.
        /// </summary>
        public string RPS { get; set; }

        /// <summary>
        /// NFSeCancelamento and NFSeSubstituicao are stored XML strings kept beside the invoice; no
        /// derived property in this class reads them.
        /// </summary>
        public string NFSeCancelamento { get; set; }

        public string NFSeSubstituicao { get; set; }

        /// <summary>
        /// Created by the constructor. A copy made with ShallowCopy points at this same instance
        /// rather than a new one.
        /// </summary>
        public InfoExtraNFSeSW InfoExtraNFSe { get; set; }

        /// <summary>
        /// Rebuilds the service taker on every read from the Base64 block inside the invoice XML.
        /// Returns null if loading, decoding or parsing throws. Otherwise it returns a TomadorSW
        /// whose string members are empty for anything the decoded XML lacks.
        /// </summary>
        public TomadorSW Tomador
        {
            get
            {
                try
                {
                    // Setting XmlResolver to null stops the loader from fetching external DTDs or
                    // entities that the stored XML might reference.
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    // Source choice: NFSe wins whenever it has text, and RPS is the fallback.
                    if (!string.IsNullOrEmpty(NFSe))
                        xmlNfse.LoadXml(NFSe);
                    else
                        xmlNfse.LoadXml(RPS);

                    // Second document that will hold the decoded tomador XML. It stays without
                    // content if no candidate path matches, so every lookup below then finds
                    // nothing.
                    XmlDocument xmlTomador = new XmlDocument { XmlResolver = null };
                    // Three roots are tried in order: TomadorEndereco, RetEnvioLote/NFSe and
                    // RetEnvioLoteAssincrono/NFSe. Paths are relative to the document node, so
                    // each first step must be the root element's name. Only the first matching
                    // branch is used, and only its first node.
                    if (xmlNfse.SelectNodes("TomadorEndereco/DadosTomador") != null && xmlNfse.SelectNodes("TomadorEndereco/DadosTomador").Count > 0)
                    {
                        // The node is passed to Funcoes.DecodeBase64String, and the returned text
                        // is parsed as XML. An error in either step lands in the catch, and the
                        // property returns null.
                        xmlTomador.LoadXml(Funcoes.DecodeBase64String(xmlNfse.SelectNodes("TomadorEndereco/DadosTomador")[0]));
                    }
                    else if (xmlNfse.SelectNodes("RetEnvioLote/NFSe/TomadorEndereco/DadosTomador") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/TomadorEndereco/DadosTomador").Count > 0)
                    {
                        xmlTomador.LoadXml(Funcoes.DecodeBase64String(xmlNfse.SelectNodes("RetEnvioLote/NFSe/TomadorEndereco/DadosTomador")[0]));
                    }
                    else if (xmlNfse.SelectNodes("RetEnvioLoteAssincrono/NFSe/TomadorEndereco/DadosTomador") != null && xmlNfse.SelectNodes("RetEnvioLoteAssincrono/NFSe/TomadorEndereco/DadosTomador").Count > 0)
                    {
                        xmlTomador.LoadXml(Funcoes.DecodeBase64String(xmlNfse.SelectNodes("RetEnvioLoteAssincrono/NFSe/TomadorEndereco/DadosTomador")[0]));
                    }

                    // Tomador
                    TomadorSW tomador = new TomadorSW();

                    // Contato
                    ContatoSW contato = new ContatoSW();
                    // Every field below follows one pattern: the first node's InnerText at the
                    // path under the tom element, or an empty string when that path is absent.
                    // Example: with tom/contato/telefone missing, Telefone becomes "" rather than
                    // null.
                    contato.Telefone = (xmlTomador.SelectNodes("tom/contato/telefone") != null && xmlTomador.SelectNodes("tom/contato/telefone").Count > 0 ? xmlTomador.SelectNodes("tom/contato/telefone")[0].InnerText : "");
                    contato.Email = (xmlTomador.SelectNodes("tom/contato/email") != null && xmlTomador.SelectNodes("tom/contato/email").Count > 0 ? xmlTomador.SelectNodes("tom/contato/email")[0].InnerText : "");
                    tomador.Contato = contato;

                    // Endereco
                    EnderecoSW endereco = new EnderecoSW();
                    endereco.Logradouro = (xmlTomador.SelectNodes("tom/ende/xLgr") != null && xmlTomador.SelectNodes("tom/ende/xLgr").Count > 0 ? xmlTomador.SelectNodes("tom/ende/xLgr")[0].InnerText : "");
                    endereco.Numero = (xmlTomador.SelectNodes("tom/ende/nro") != null && xmlTomador.SelectNodes("tom/ende/nro").Count > 0 ? xmlTomador.SelectNodes("tom/ende/nro")[0].InnerText : "");
                    // Only the municipality name is filled here; no other member of the new
                    // MunicipioSW comes from this XML.
                    endereco.Municipio = new MunicipioSW
                    {
                        Nome = (xmlTomador.SelectNodes("tom/ende/xMunic") != null && xmlTomador.SelectNodes("tom/ende/xMunic").Count > 0 ? xmlTomador.SelectNodes("tom/ende/xMunic")[0].InnerText : ""),
                    };
                    endereco.Uf = (xmlTomador.SelectNodes("tom/ende/UF") != null && xmlTomador.SelectNodes("tom/ende/UF").Count > 0 ? xmlTomador.SelectNodes("tom/ende/UF")[0].InnerText : "");
                    endereco.CEP = (xmlTomador.SelectNodes("tom/ende/CEP") != null && xmlTomador.SelectNodes("tom/ende/CEP").Count > 0 ? xmlTomador.SelectNodes("tom/ende/CEP")[0].InnerText : "");
                    endereco.Complemento = (xmlTomador.SelectNodes("tom/ende/xCpl") != null && xmlTomador.SelectNodes("tom/ende/xCpl").Count > 0 ? xmlTomador.SelectNodes("tom/ende/xCpl")[0].InnerText : "");
                    tomador.Endereco = endereco;

                    IdentificacaoTomadorSW identificacao = new IdentificacaoTomadorSW();
                    // cnpj is preferred. When it is absent, the cpf text is stored in the same
                    // Cnpj member, so callers find either document number there. With neither
                    // present, the member is "".
                    if (xmlTomador.SelectNodes("tom/identityInfo/cnpj") != null && xmlTomador.SelectNodes("tom/identityInfo/cnpj").Count > 0)
                    {
                        identificacao.Cnpj = xmlTomador.SelectNodes("tom/identityInfo/cnpj")[0].InnerText;
                    }
                    else if (xmlTomador.SelectNodes("tom/identityInfo/cpf") != null && xmlTomador.SelectNodes("tom/identityInfo/cpf").Count > 0)
                    {
                        identificacao.Cnpj = xmlTomador.SelectNodes("tom/identityInfo/cpf")[0].InnerText;
                    }
                    else
                    {
                        identificacao.Cnpj = "";
                    }
                    // Municipal registration from tom/identityInfo/im, falling back to "" in the
                    // same way as the fields above.
                    identificacao.InscricaoMunicipal = (xmlTomador.SelectNodes("tom/identityInfo/im") != null && xmlTomador.SelectNodes("tom/identityInfo/im").Count > 0 ? xmlTomador.SelectNodes("tom/identityInfo/im")[0].InnerText : "");
                    tomador.Identificacao = identificacao;
                    // The display name comes from tom/nmRazSoc.
                    tomador.Nome = (xmlTomador.SelectNodes("tom/nmRazSoc") != null && xmlTomador.SelectNodes("tom/nmRazSoc").Count > 0 ? xmlTomador.SelectNodes("tom/nmRazSoc")[0].InnerText : "");
                    return tomador;
                }
                catch { return null; }
            }
        }

        /// <summary>
        /// Service list item from Servico/xItemServ with every dot and comma removed, so "14.01"
        /// becomes "1401". Returns "" when the node is missing or the XML cannot be loaded.
        /// </summary>
        public string ItemListaServico
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        // Both branches use the same path under RetEnvioLote/NFSe. A document
                        // rooted at RetEnvioLoteAssincrono, which Tomador does accept, yields ""
                        // here.
                        return (xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/xItemServ") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/xItemServ").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/xItemServ")[0].InnerText.Replace(".", "").Replace(",", "") : "");
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return (xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/xItemServ") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/xItemServ").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/xItemServ")[0].InnerText.Replace(".", "").Replace(",", "") : "");
                    }
                }
                catch { return "";}
            }
        }

        /// <summary>
        /// Returns the raw InnerText of Servico/cNatOp unchanged, or "" when the node is missing or
        /// the XML fails to load.
        /// </summary>
        public string NaturezaOperacao
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return (xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cNatOp") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cNatOp").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cNatOp")[0].InnerText : "");
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return (xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cNatOp") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cNatOp").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cNatOp")[0].InnerText : "");
                    }
                }
                catch { return ""; }
            }
        }

        /// <summary>
        /// Same lookup as NaturezaOperacao but for Servico/cExigISS. The text is returned as is,
        /// with no conversion to a code or enum.
        /// </summary>
        public string ExigibilidadeISS
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return (xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cExigISS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cExigISS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cExigISS")[0].InnerText : "");
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return (xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cExigISS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cExigISS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/cExigISS")[0].InnerText : "");
                    }
                }
                catch { return "";}
            }
        }

        /// <summary>
        /// The amount properties from here on share one recipe. Read the node under
        /// RetEnvioLote/NFSe/Servico, or use "0.00" when it is missing, replace dots with commas,
        /// then call Conversao.StrToDecimal. Example: "1500.75" is passed as "1500,75", and a
        /// missing node as "0,00". Any exception yields 0.
        /// </summary>
        public decimal ValorServicos
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        // The replace also runs on the default, so a missing node and an explicit
                        // "0.00" reach StrToDecimal as the same text and cannot be told apart
                        // afterwards.
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vServico") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vServico").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vServico")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vServico") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vServico").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vServico")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Net amount from Servico/vLiquido. It is read directly, not computed from the other
        /// amounts in this class.
        /// </summary>
        public decimal ValorLiquidoNfse
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vLiquido") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vLiquido").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vLiquido")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vLiquido") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vLiquido").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vLiquido")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Calculation base from Servico/vBC, following the amount recipe described at
        /// ValorServicos.
        /// </summary>
        public decimal BaseCalculo
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vBC") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vBC").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vBC")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vBC") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vBC").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vBC")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Rate from Servico/pAliq, passed through without scaling. The result is whatever
        /// StrToDecimal makes of the text after the dot-to-comma swap, for example "2.50" sent as
        /// "2,50".
        /// </summary>
        public decimal Aliquota
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/pAliq") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/pAliq").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/pAliq")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/pAliq") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/pAliq").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/pAliq")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// ISS amount from Servico/vISS. It is read as stored, not computed from BaseCalculo and
        /// Aliquota, so it reflects whatever the XML holds.
        /// </summary>
        public decimal ValorISS
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vISS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vISS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vISS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vISS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vISS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vISS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Deductions from Servico/vDeducao; 0 when the node is absent.
        /// </summary>
        public decimal ValorDeducoes
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDeducao") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDeducao").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDeducao")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDeducao") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDeducao").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDeducao")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// PIS amount from Servico/vPIS, using the shared amount recipe.
        /// </summary>
        public decimal ValorPis
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vPIS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vPIS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vPIS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vPIS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vPIS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vPIS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// COFINS amount from Servico/vCOFINS, using the shared amount recipe.
        /// </summary>
        public decimal ValorCofins
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCOFINS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCOFINS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCOFINS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCOFINS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCOFINS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCOFINS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// INSS amount from Servico/vINSS, using the shared amount recipe.
        /// </summary>
        public decimal ValorInss
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vINSS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vINSS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vINSS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vINSS") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vINSS").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vINSS")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// IR amount from Servico/vIR, using the shared amount recipe.
        /// </summary>
        public decimal ValorIr
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vIR") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vIR").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vIR")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vIR") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vIR").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vIR")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// CSLL amount from Servico/vCSLL, using the shared amount recipe.
        /// </summary>
        public decimal ValorCsll
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCSLL") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCSLL").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCSLL")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCSLL") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCSLL").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vCSLL")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Other withholdings from Servico/vOutrasRetencoes, using the shared amount recipe.
        /// </summary>
        public decimal OutrasRetencoes
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vOutrasRetencoes") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vOutrasRetencoes").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vOutrasRetencoes")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vOutrasRetencoes") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vOutrasRetencoes").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vOutrasRetencoes")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Unconditional discount from Servico/vDescIncond, using the shared amount recipe.
        /// </summary>
        public decimal DescontoIncondicionado
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescIncond") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescIncond").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescIncond")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescIncond") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescIncond").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescIncond")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Conditional discount from Servico/vDescCond, using the shared amount recipe. Like the
        /// others, it re-parses NFSe or RPS on every read.
        /// </summary>
        public decimal DescontoCondicionado
        {
            get
            {
                try
                {
                    XmlDocument xmlNfse = new XmlDocument { XmlResolver = null };
                    if (!string.IsNullOrEmpty(NFSe))
                    {
                        xmlNfse.LoadXml(NFSe);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescCond") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescCond").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescCond")[0].InnerText : "0.00").Replace(".", ","));
                    }
                    else
                    {
                        xmlNfse.LoadXml(RPS);
                        return Conversao.StrToDecimal((xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescCond") != null && xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescCond").Count > 0 ? xmlNfse.SelectNodes("RetEnvioLote/NFSe/Servico/vDescCond")[0].InnerText : "0.00").Replace(".", ","));
                    }
                }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Retorna a instancia do objeto com os dados do completo cast explicito para o tipo NFSeSW sem referencia com o objeto origem
        /// </summary>
        /// <returns>Objeto do tipo NFSeSW</returns>
        public NFSeSW ShallowCopy()
        {
            // MemberwiseClone copies each field value. Ints, bools and DateTimes become
            // independent, while strings and InfoExtraNFSe are copied as references, so the copy
            // and its source share one InfoExtraNFSeSW instance and a change to its members shows
            // in both. Assigning a new value to a property on one object leaves the other
            // unchanged.
            return (NFSeSW)this.MemberwiseClone();
        }
    }
}
