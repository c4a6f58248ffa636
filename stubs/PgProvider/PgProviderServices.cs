// Entity Framework 4 provider for PostgreSQL (over Npgsql): the replacement for SQL Server, which the program was written for.
// This file: the provider services (command definitions built by PgSqlGenerator) and the provider manifest with the store
// types that monoModel.ssdl uses: int4, int2, tinyint (Byte, kept in a smallint column), bool, text, timestamp, numeric, bytea
// (plus int8 and float8, which counts and averages may need).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.IO;
using System.Xml;

namespace PgProvider
{
    public sealed class PgProviderServices : DbProviderServices
    {
        public static readonly PgProviderServices Instance = new PgProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(PgSqlGenerator.Generate(commandTree));
        }

        /// <summary>
        /// The connection is never asked: the token is always "15", whereas SQL Server's provider
        /// derives its token from the server's version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "15"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return new PgProviderManifest(); }
    }

    public sealed class PgProviderManifest : DbXmlEnabledProviderManifest
    {
        const string Xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<ProviderManifest Namespace=""PgProvider"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int4"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""int2"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""tinyint"" PrimitiveTypeKind=""Byte"" />
    <Type Name=""int8"" PrimitiveTypeKind=""Int64"" />
    <Type Name=""float8"" PrimitiveTypeKind=""Double"" />
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""timestamp"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""6"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""text"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""1073741823"" DefaultValue=""1073741823"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""bytea"" PrimitiveTypeKind=""Binary"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""1073741823"" DefaultValue=""1073741823"" Constant=""false"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""numeric"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""38"" DefaultValue=""18"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""38"" DefaultValue=""2"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        static readonly Dictionary<PrimitiveTypeKind, string> StoreNames = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Int32, "int4" }, { PrimitiveTypeKind.Int16, "int2" }, { PrimitiveTypeKind.Byte, "tinyint" },
            { PrimitiveTypeKind.Int64, "int8" }, { PrimitiveTypeKind.Double, "float8" }, { PrimitiveTypeKind.Boolean, "bool" },
            { PrimitiveTypeKind.DateTime, "timestamp" }, { PrimitiveTypeKind.String, "text" }, { PrimitiveTypeKind.Binary, "bytea" },
            { PrimitiveTypeKind.Decimal, "numeric" },
        };

        public PgProviderManifest() : base(XmlReader.Create(new StringReader(Xml))) { }

        // Store type -> EDM type, keeping precision and scale of numeric.
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = ((PrimitiveType)storeType.EdmType).PrimitiveTypeKind;
            var edm = PrimitiveType.GetEdmPrimitiveType(kind);
            switch (kind)
            {
                case PrimitiveTypeKind.String: return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case PrimitiveTypeKind.Decimal:
                    byte precision, scale;
                    if (Facet(storeType, "Precision", out precision) && Facet(storeType, "Scale", out scale))
                        return TypeUsage.CreateDecimalTypeUsage(edm, precision, scale);
                    return TypeUsage.CreateDecimalTypeUsage(edm);
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        // EDM type -> store type.
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            string name;
            if (!StoreNames.TryGetValue(kind, out name)) throw new NotSupportedException("PgProvider: no store type for " + kind);
            var store = StoreTypeNameToStorePrimitiveType[name];
            switch (kind)
            {
                // Every string becomes unbounded Unicode text whatever its MaxLength, FixedLength
                // or Unicode facets say, whereas SQL Server's provider picks nvarchar, varchar,
                // nchar or char and a length from those facets.
                case PrimitiveTypeKind.String: return TypeUsage.CreateStringTypeUsage(store, true, false);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(store, false);
                case PrimitiveTypeKind.Decimal:
                    byte precision, scale;
                    if (Facet(edmType, "Precision", out precision) && Facet(edmType, "Scale", out scale))
                        return TypeUsage.CreateDecimalTypeUsage(store, precision, scale);
                    // Without both facets the store type is numeric(18,2), whereas SQL Server's
                    // provider falls back to decimal with scale 0.
                    return TypeUsage.CreateDecimalTypeUsage(store, 18, 2);
                default: return TypeUsage.CreateDefaultTypeUsage(store);
            }
        }

        static bool Facet(TypeUsage type, string name, out byte value)
        {
            Facet f;
            value = 0;
            if (!type.Facets.TryGetValue(name, false, out f) || f.Value == null || f.IsUnbounded) return false;
            value = (byte)f.Value;
            return true;
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws here, whereas SQL Server's manifest returns its store
            // schema definition and mapping for them, so reading the database schema through
            // Entity Framework fails with this provider.
            throw new NotSupportedException("PgProvider: no " + informationType);
        }
    }
}
