/*
 * Three separate serializable settings holders: e-mail server access, export and deletion task
 * options, and certificate source. Each has only auto-properties with no defaults of its own, so
 * numbers start at 0, flags at false and strings at null.
 */
using System;


namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class Email
    {
        #region Email

        public Email() { }

        public int IndexProvedor { get; set; }

        public string Servidor { get; set; }

        public int Porta { get; set; }

        public string Usuario { get; set; }

        public string Senha { get; set; }

        public bool SSL { get; set; }

        public bool ExcluirEmails { get; set; }

        public int Intervalo { get; set; }

        #endregion
    }

    [Serializable]
    public class Tasks
    {
        #region Tasks

        public Tasks() { }

        public bool ExcluirAntigas { get; set; }

        public int ExcluirApos { get; set; }

        public bool ExportarXML { get; set; }

        public bool ExportarTodos { get; set; }

        public string CaminhoSaida { get; set; }

        public int Estrutura { get; set; }

        #endregion
    }

    [Serializable]
    public class Certificado
    {
        #region Certificado

        public Certificado() { }

        /// <summary>
        /// Nothing here ties UsarPFX to the other fields; CaminhoPFX, SenhaPFX and
        /// CertificadoBase64 can all hold values at once.
        /// </summary>
        public bool UsarPFX { get; set; }

        public string CaminhoPFX { get; set; }

        public string SenhaPFX { get; set; }

        public string CertificadoBase64 { get; set; }

        #endregion
    }
}
