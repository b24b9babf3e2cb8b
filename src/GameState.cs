/// <summary>
/// Four states the game can be in, none with an explicit value.
/// </summary>
public enum GameState {
    InGame,
    PouseGame,
    GameOver,
    InCutScene
}
