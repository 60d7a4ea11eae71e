/*
 * Holds an avatar's identity, appearance choices, three colours and a timestamp as an immutable
 * sealed record, so values are set once through initializers and instances compare by value.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Accounts
{
    public sealed record AvatarModel
    {
        public string Id { get; init; }
        public string Name { get; init; }
        public string AvatarCode { get; init; }
        public string BodyType { get; init; }
        public string HairStyle { get; init; }
        public ColorModel ClothingColor { get; init; }
        public ColorModel HairColor { get; init; }
        public ColorModel SkinColor { get; init; }
        public DateTime TimeStamp { get; init; }
    }
}
