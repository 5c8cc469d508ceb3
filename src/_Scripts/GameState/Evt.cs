namespace _Scripts.GameState
{
    /// <summary>
    /// Has no members; Evt&lt;T&gt; is a separate type, not derived from Evt.
    /// </summary>
    public class Evt
    {
    }

    public class Evt<T>
    {
    }
}
