namespace PneumaticTubes.Types {
    /// <summary>
    /// The directions the conveyor belt can walk through its files
    /// </summary>
    public enum Navigate {
        GoBack,
        GoForward
    }
}
