namespace Solrefen.Base {
    /// <summary>
    /// How serious a message shown to the user is.
    /// </summary>
    public enum ErrorLevel {
        _Info,
        _Err
    }
}
