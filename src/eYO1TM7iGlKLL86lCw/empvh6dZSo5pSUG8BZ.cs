namespace eYO1TM7iGlKLL86lCw
{
    /// <summary>
    /// Stands in for the class that gave FrmRecive.Designer.cs its names, resource keys, column
    /// bindings and fonts. Those strings are hidden and are not recovered here: this class exists
    /// only so that the designer file compiles, and returns the number it is given as text.
    /// </summary>
    internal static class empvh6dZSo5pSUG8BZ
    {
        internal static string eF0YZf0gO(int id)
        {
            return id.ToString();
        }
    }
}
