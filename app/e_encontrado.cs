namespace sam3_api
{
    /// <summary>
    /// Values of the encontrado flag of search and list results: 1 when a record was found or
    /// chosen.
    /// </summary>
    public enum e_encontrado
    {
        False = 0,
        True = 1
    }
}
