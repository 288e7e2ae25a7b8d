namespace WELVIVIK.Social
{
    /// <summary>
    /// SNS types, with the values of the SNS range of NPLoginType (Toy casts one to the other).
    /// </summary>
    public enum NPSnsType
    {
        NPSnsTypeGamecenter = 1,
        NPSnsTypeFB = 2,
        NPSnsTypeGooglePlus = 3,
        NPSnsTypeTwitter = 4,
        NPSnsTypeVKontakte = 5,
        NPSnsTypeGoogle = 6
    }
}
