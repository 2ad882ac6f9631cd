// Stand-in for the game's server: it gives the notice that the host or a test set, none by default.
public static class GameServer
{
    public static string notice;

    public static string GetNotice()
    {
        return notice;
    }
}
