/*
 * Declares an empty internal class, OwnerModel, with no members, usable only inside its assembly.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Models
{
    class OwnerModel
    {
    }
}
