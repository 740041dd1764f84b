namespace PneumaticTubes.Types {
    /// <summary>
    /// The kinds of pipe a switchboard can hold
    /// </summary>
    public enum PipeTypes {
        Basic
    }
}
