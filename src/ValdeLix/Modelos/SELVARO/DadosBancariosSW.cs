/*
 * Groups a bank, a cedente and a list of InstrucoesBoletoSW entries as one set of bank data. The
 * constructor fills all three with fresh empty instances, so a new object never starts with null
 * members. The setters still accept null afterwards.
 */
using System.Collections.Generic;
using doLibrary = LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    #region Documentação JavaDoc

    /// <summary>
    /// 
    /// <para>Nome da Classe:DadosBancariosSW.cs</para>
    /// <para>Descrição: Classe de dados bancários com banco, cedente e instruções do boleto.</para>
    /// 
    /// </summary>
    #endregion Documentação JavaDoc

    [System.Serializable]
    public class DadosBancariosSW
    {
        #region Construtores

        public DadosBancariosSW()
        {
            Banco = new BancoSW();
            Cedente = new CedenteSW();
            // Starts empty so callers can add instructions at once without creating the list
            // themselves.
            Instrucoes = new List<InstrucoesBoletoSW>();
        }
        #endregion
        #region Propriedades
        
        private BancoSW sBanco;
        private CedenteSW sCedente;
        private List<InstrucoesBoletoSW> sInstrucoes;

        public BancoSW Banco
        {
            get { return sBanco; }
            set { sBanco = value; }
        }
        public CedenteSW Cedente
        {
            get { return sCedente; }
            set { sCedente = value; }
        }
        public List<InstrucoesBoletoSW> Instrucoes
        {
            get { return sInstrucoes; }
            set { sInstrucoes = value; }
            #endregion
        }
    }
}
