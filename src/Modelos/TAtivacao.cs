/*
 * Lays out an activation package as nested serializable classes: navegacaoTarget holds the apps,
 * modules and five validation steps, and TClienteWeb holds the client's applications, user and
 * five models. The collections sit in dynamic members, so what XmlSerializer writes for them
 * depends on the object each one holds at run time; the XmlInclude attributes name the Tupla list
 * types it may find there.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LibrarySW;

namespace Modelos
{
    /// <summary>
    /// An activation package. Serializa works on navegacaoTarget, Deserializa on TClienteWeb; each
    /// collection holds in turn a dictionary or a list, its XML text, and a keyed table.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(List<Tupla<string, TAplicacao>>))]
    [XmlInclude(typeof(List<Tupla<string, TModulo>>))]
    [XmlInclude(typeof(List<Tupla<string, TSchemaArquivo>>))]
    [XmlInclude(typeof(List<Tupla<string, TWebservice>>))]
    public class TAtivacao
    {
        public TNavegacaoAtivacao navegacaoTarget { get; set; }

        public TClienteAtivacao TClienteWeb { get; set; }
    }

    [Serializable]
    public class TNavegacaoAtivacao
    {
        /// <summary>
        /// appsDeAtivacao and the other dynamic members bind member access at run time, so a
        /// misspelt member fails only when that line runs, not at compile time.
        /// </summary>
        public dynamic appsDeAtivacao { get; set; }
        public TModulosAtivacao modulos { get; set; }
        /// <summary>
        /// validacao to validacao5 are five slots of one type, each with a schemaTO and a
        /// schemaFrom.
        /// </summary>
        public TValidacaoAtivacao validacao { get; set; }
        public TValidacaoAtivacao validacao2 { get; set; }
        public TValidacaoAtivacao validacao3 { get; set; }
        public TValidacaoAtivacao validacao4 { get; set; }
        public TValidacaoAtivacao validacao5 { get; set; }
    }

    [Serializable]
    public class TModulosAtivacao
    {
        public dynamic modulosParaAtivar { get; set; }
    }

    [Serializable]
    public class TValidacaoAtivacao
    {
        public TSchemaAtivacao schemaTO { get; set; }
        public TSchemaAtivacao schemaFrom { get; set; }
    }

    [Serializable]
    public class TSchemaAtivacao
    {
        public dynamic arquivos { get; set; }
        public dynamic webServices { get; set; }
    }

    [Serializable]
    public class TClienteAtivacao
    {
        public dynamic TAplicacoes { get; set; }
        public TUsuarioCliente TUsuarioCliente { get; set; }
        /// <summary>
        /// TModelo1 to TModelo5 likewise are five slots of one type, each pairing schema files with
        /// SEFAZ web services.
        /// </summary>
        public TModelo TModelo1 { get; set; }
        public TModelo TModelo2 { get; set; }
        public TModelo TModelo3 { get; set; }
        public TModelo TModelo4 { get; set; }
        public TModelo TModelo5 { get; set; }
    }

    [Serializable]
    public class TModelo
    {
        public TSchema TSchema { get; set; }
        public TSefaz TSefaz { get; set; }
    }

    [Serializable]
    public class TSchema
    {
        public dynamic TSchemaArquivos { get; set; }
    }

    [Serializable]
    public class TSefaz
    {
        public dynamic TWebservices { get; set; }
    }
}
