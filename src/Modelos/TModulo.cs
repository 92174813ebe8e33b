/*
 * Describes one module by three strings, its name, id and address, held in plain get/set
 * properties with no validation. TModuloTable stores these objects under a string key that it does
 * not require to match IdModulo. The serializable mark lets them be serialized inside that table.
 */
#pragma warning disable 1591

namespace Modelos {
    
    [System.SerializableAttribute()]
    public class TModulo {
        
        private string NomeModuloField;
        
        private string IdModuloField;
        
        private string EnderecoModuloField;
        
        public string NomeModulo {
            get {
                return this.NomeModuloField;
            }
            set {
                this.NomeModuloField = value;
            }
        }
        
        public string IdModulo {
            get {
                return this.IdModuloField;
            }
            set {
                this.IdModuloField = value;
            }
        }
        
        public string EnderecoModulo {
            get {
                return this.EnderecoModuloField;
            }
            set {
                this.EnderecoModuloField = value;
            }
        }
    }
}
