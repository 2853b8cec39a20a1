// Replacement for InvBaseItem from NGUI's example inventory: only its Slot enum (the equipment slot
// an attachment point serves) is named by the game.
public class InvBaseItem
{
    public enum Slot
    {
    }
}
