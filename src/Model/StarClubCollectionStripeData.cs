/*
 * Data contract whose required "names" member fills Collections during deserialization.
 */
using System.Runtime.Serialization;

namespace Torrarex.Solitaire.Model
{
    [DataContract]
    public class StarClubCollectionStripeData
    {
        [DataMember(Name = "names", IsRequired = true)]
        public string[] Collections { get; set; }
    }
}
