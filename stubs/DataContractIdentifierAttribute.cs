// Stand-in for the vendor's Clt.Serialization attribute (no registry serves it).
using System;

namespace Clt.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DataContractIdentifierAttribute : Attribute
    {
        public DataContractIdentifierAttribute(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; }
    }
}
