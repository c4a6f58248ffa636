/*
 * Exposes the named fields stored in a CryptoLicense's user data as read-only string properties.
 * The constructor takes the license and immediately parses its user data into a key/value table,
 * copying each known key into a private field. After construction the object only serves those
 * stored values; nothing re-reads the license.
 */
using System;
using LogicNP.CryptoLicensing;

namespace ValsaVo.classes.utils
{
    public class Dados
    {
        /// <summary>
        /// Only generate_camp reads the license, once, during construction.
        /// </summary>
        private CryptoLicense c;
        private String nome;
        private String morada1;
        private String morada2;
        private String codigo_postal1;
        private String codigo_postal2;
        private String cidade;
        private String contribuinte;
        private String pais;
        private String telefone;
        private String fax;
        private String telemovel;
        private String email;
        private String pastorPresidente;
        private String tipo;
        private String versao;
        private String idcliente;

        /// <summary>
        /// Parsing runs inside the constructor, so every property already holds its final value
        /// when the object is returned and is never refreshed later.
        /// </summary>
        public Dados(CryptoLicense l)
        {
            c = l;

            this.generate_camp();
        }

        private void generate_camp()
        {
            // The user data is split on the "#" separator into a Hashtable keyed by field name;
            // the keys looked up below must match those names exactly, including case.
            System.Collections.Hashtable tabla = this.c.ParseUserData("#");

            // A key that is absent makes the Hashtable indexer return null, so the matching
            // property is null rather than empty; a value that is not a string would make the cast
            // throw InvalidCastException.
            this.nome = (String)tabla["nome"];
            this.morada1 = (String)tabla["morada1"];
            this.morada2 = (String)tabla["morada2"];
            this.codigo_postal1 = (String)tabla["codigo_postal1"];
            this.codigo_postal2 = (String)tabla["codigo_postal2"];
            this.cidade = (String)tabla["cidade"];
            this.contribuinte = (String)tabla["contribuinte"];
            this.pais = (String)tabla["pais"];
            this.telefone = (String)tabla["telefone"];
            this.fax = (String)tabla["fax"];
            this.telemovel = (String)tabla["telemovel"];
            this.email = (String)tabla["email"];
            this.pastorPresidente = (String)tabla["pastorPresidente"];
            this.tipo = (String)tabla["tipo"];
            this.versao = (String)tabla["versao"];
            this.idcliente = (String)tabla["idcliente"];

        }

        /// <summary>
        /// None of the properties has a setter, so values can only come from the license data
        /// parsed in the constructor.
        /// </summary>
        public String Nome
        {
            get {
                return nome;
            }
        }
        public String Morada1
        {
            get
            {
                return morada1;
            }
        }
        public String Morada2
        {
            get
            {
                return morada2;
            }
        }
        public String Codigo_postal1
        {
            get
            {
                return codigo_postal1;
            }
        }

        public String Codigo_postal2
        {
            get
            {
                return codigo_postal2;
            }
        }
        public String Cidade
        {
            get
            {
                return cidade;
            }
        }
        public String Contribuinte
        {
            get
            {
                return contribuinte;
            }
        }
        public String Pais
        {
            get
            {
                return pais;
            }
        }
        public String Telefone
        {
            get
            {
                return telefone;
            }
        }

        public String Fax
        {
            get
            {
                return fax;
            }
        }
        public String Telemovel
        {
            get
            {
                return telemovel;
            }
        }
        public String Email
        {
            get
            {
                return email;
            }
        }
        public String PastorPresidente
        {
            get
            {
                return pastorPresidente;
            }
        }
        public String Tipo
        {
            get
            {
                return tipo;
            }
        }
        public String Versao
        {
            get
            {
                return versao;
            }
        }
        /// <summary>
        /// Like every other property, this is null when the user data has no "idcliente" entry.
        /// </summary>
        public String Idcliente
        {
            get
            {
                return idcliente;
            }
        }
        
    }
}
