/*
 * Holds PIS tax settings as strings: CST, calculation type, a percentage or a per-unit amount, and
 * a matching set for the ST calculation. Nothing converts or checks them here.
 */
using System;

namespace ValdeLix.Modelos.SELVARO
{
    [Serializable]
   public class PisSW
    {
        private string CSTField;

        /// <summary>
        /// TipoCalculo does not clear or guard the other fields; pPIS and vAliqProd are both kept
        /// whatever type is chosen.
        /// </summary>
        private string TipoCalculoField;

        private string pPISField;

        private string vAliqProdField;

        /// <summary>
        /// The ST group repeats the same three fields (type, percentage, per-unit amount) and is
        /// independent of the plain group.
        /// </summary>
        private string TipoCalculoSTField;

        private string pPISSTField;

        private string vAliqProdSTField;
         /// <summary>
         /// All seven fields start as null, so callers must handle unset values.
         /// </summary>
         public PisSW()
        {
        }

        public string CST
        {
            get
            {
                return this.CSTField;
            }
            set
            {
                this.CSTField = value;
            }
        }

        public string TipoCalculo
        {
            get
            {
                return this.TipoCalculoField;
            }
            set
            {
                this.TipoCalculoField = value;
            }
        }

        public string pPIS
        {
            get
            {
                return this.pPISField;
            }
            set
            {
                this.pPISField = value;
            }
        }

        public string vAliqProd
        {
            get
            {
                return this.vAliqProdField;
            }
            set
            {
                this.vAliqProdField = value;
            }
        }

        public string TipoCalculoST
        {
            get
            {
                return this.TipoCalculoSTField;
            }
            set
            {
                this.TipoCalculoSTField = value;
            }
        }
        public string pPISST
        {
            get
            {
                return this.pPISSTField;
            }
            set
            {
                this.pPISSTField = value;
            }
        }

        public string vAliqProdST
        {
            get
            {
                return this.vAliqProdSTField;
            }
            set
            {
                this.vAliqProdSTField = value;
            }
        }

    }
}
