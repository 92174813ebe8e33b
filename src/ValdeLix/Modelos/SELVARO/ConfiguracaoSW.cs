/*
 * Serializable root settings object that gathers company, taxes, entries, billing, freight,
 * printer, automatic registration, predefined options and manifest settings behind plain get/set
 * properties. The constructor creates only InfCpl, CondPag, ConfigCobranca and CadastroAutomatico.
 * Every other reference member, including all five lists, Empresa and Versao, starts null. No
 * property validates or copies what it is given, so callers share the objects they pass in and
 * must check for null before reaching into them.
 */
using System.Collections.Generic;

namespace ValdeLix.Modelos.SELVARO
{
    [System.Serializable]
    public class ConfiguracaoSW
    {
        #region Session

        private bool sLancEstDireto;
        private bool sLancEstRel;
        private string sVersao;
        private int iCodConfiguracao;
        private InformacoesAdicionaisSW sInfCpl;
        private CondicoesPagamentoSW sCondPag;
        /// <summary>
        /// These list fields get no instance in the constructor, so LancEstoqueFin.Count on a fresh
        /// object throws until a list is assigned.
        /// </summary>
        private List<ImpostosSW> sImpostos;
        private List<LancamentoSW> sLancamentos;
        private List<LancEstoqueFinSW> sLancEstoqueFin; 
        private List<LancNFSeSW> sLancNFSe;
        private List<CfopSW> sCfopsBaixaEstoque;
        private EmpresaSW sEmpresa;
        private ConfiguracaoCobrancaSW sConfigCobranca;
        private ConfiguracaoFreteSW sConfigFrete;
        private ConfiguracaoImpressoraSW sConfiguracaoImpressora;
        /// <summary>
        /// Lives in the global Modelos namespace, not ValdeLix.Modelos.SELVARO, so the global::
        /// prefix is needed to reach it from here.
        /// </summary>
        private global::Modelos.CadastroAutomaticoSW oCadastroAutomatico;
        private OpcoesPredefinidasSW oOpcoesPredefinidas;
        private ConfiguracaoManifestacaoSW sConfigManifestacao; 
        #endregion
        
        #region ConfiguracaoSW

        /// <summary>
        /// Only four sub-objects are built here; ConfigFrete, ConfiguracaoImpressora,
        /// OpcoesPredefinidas and ConfigManifestacao remain null.
        /// </summary>
        public ConfiguracaoSW()
        {
            this.sInfCpl = new InformacoesAdicionaisSW();
            this.sCondPag = new CondicoesPagamentoSW();
            // Assigned through the property rather than the field; the effect is the same because
            // the setter only stores the value, and the new instance already holds an empty Items
            // list.
            this.ConfigCobranca = new ConfiguracaoCobrancaSW();
            this.oCadastroAutomatico = new global::Modelos.CadastroAutomaticoSW();
        }

        /// <summary>
        /// Plain int with no range check; it reads 0 until a caller sets it.
        /// </summary>
        public int codConfiguracao
        {
            get { return iCodConfiguracao; }
            set { iCodConfiguracao = value; }
        }

        /// <summary>
        /// The setter accepts null and replaces the instance made in the constructor, so later
        /// reads can no longer assume a value.
        /// </summary>
        public InformacoesAdicionaisSW InfCpl
        {
            get { return this.sInfCpl; }
            set { this.sInfCpl = value; }
        }

        public List<LancEstoqueFinSW> LancEstoqueFin
        {
            get { return this.sLancEstoqueFin; }
            set { this.sLancEstoqueFin = value; }
        }

        public List<LancNFSeSW> LancNFSe
        {
            get { return this.sLancNFSe; }
            set { this.sLancNFSe = value; }
        }

        public List<CfopSW> CfopsBaixaEstoque
        {
            get { return this.sCfopsBaixaEstoque; }
            set { this.sCfopsBaixaEstoque = value; }
        }

        public CondicoesPagamentoSW CondPag
        {
            get { return this.sCondPag; }
            set { this.sCondPag = value; }
        }

        public EmpresaSW Empresa
        {
            get { return this.sEmpresa; }
            set { this.sEmpresa = value; }
        }

        public List<ImpostosSW> Impostos
        {
            get { return this.sImpostos; }
            set { this.sImpostos = value; }
        }

        public List<LancamentoSW> Lancamentos
        {
            get { return this.sLancamentos; }
            set { this.sLancamentos = value; }
        }

        /// <summary>
        /// Not filled by the constructor, so it reads null until set.
        /// </summary>
        public string Versao
        {
            get { return this.sVersao; }
            set { this.sVersao = value; }
        }

        public bool LancEstDireto
        {
            get { return this.sLancEstDireto; }
            set { this.sLancEstDireto = value; }
        }

        public bool LancEstRel
        {
            get { return this.sLancEstRel; }
            set { this.sLancEstRel = value; }
        }

        public global::Modelos.CadastroAutomaticoSW CadastroAutomatico
        {
            get { return this.oCadastroAutomatico; }
            set { this.oCadastroAutomatico = value; }
        }

        /// <summary>
        /// A new ConfiguracaoSW exposes ConfigCobranca.Items as an empty list, so a count there
        /// reads 0 rather than throwing.
        /// </summary>
        public ConfiguracaoCobrancaSW ConfigCobranca
        {
            get { return this.sConfigCobranca; }
            set { this.sConfigCobranca = value; }
        }

        public ConfiguracaoFreteSW ConfigFrete
        {
            get { return this.sConfigFrete; }
            set { this.sConfigFrete = value; }
        }

        public ConfiguracaoImpressoraSW ConfiguracaoImpressora
        {
            get { return this.sConfiguracaoImpressora; }
            set { this.sConfiguracaoImpressora = value; }
        }

        public OpcoesPredefinidasSW OpcoesPredefinidas
        {
            get { return this.oOpcoesPredefinidas; }
            set { this.oOpcoesPredefinidas = value; }
        }

        /// <summary>
        /// On a new instance, ConfigManifestacao.ConsultaEmail throws NullReferenceException
        /// because both this object and its inner blocks start unset.
        /// </summary>
        public ConfiguracaoManifestacaoSW ConfigManifestacao
        {
            get { return this.sConfigManifestacao; }
            set { this.sConfigManifestacao = value; }
        }

        #endregion
    }
}
