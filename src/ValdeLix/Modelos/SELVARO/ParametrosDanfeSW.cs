/*
 * Holds two DANFE print options, the whole logo and the header. Both bool fields default to false
 * until a caller sets them.
 */
using System;
using LibrarySW;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
    public class ParametrosDanfeSW
    {
         /// <summary>
         /// Defaults to false, so the header is off unless it is set explicitly.
         /// </summary>
         private bool _exibirCabecalho;
        private bool _logoInteiro;
        
        public ParametrosDanfeSW() 
        {
            
        }       

        public bool LogoInteiro
        {
            get
            {
                return _logoInteiro;
            }

            set
            {
                _logoInteiro = value;
            }
        }

        public bool ExibirCabecalho
        {
            get
            {
                return _exibirCabecalho;
            }

            set
            {
                _exibirCabecalho = value;
            }
        }
    }

 
}
