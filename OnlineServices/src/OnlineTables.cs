namespace OnlineServices
{
    /// <summary>
    /// Tables of the DataCorder used online: the interrogation table, whose blocks hold one daily record
    /// </summary>
    public enum OnlineTables
    {
        InterrStruct1 = 13
    }
}
