namespace MyComponent
{
    /// <summary>
    /// Titles of the program's messages.
    /// </summary>
    public static class MessageTitle
    {
        public const string Attention = "توجه";
    }
}
