// Stand-in for the game's bridge to its ad service, which is not rebuilt here: it shows no ad and
// only counts what the game asked of it.
public class Admanager
{
    static Admanager instance;

    public static Admanager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new Admanager();
            }
            return instance;
        }
    }

    public int bannerHides;
    public int videosAsked;

    public void HideBanner()
    {
        bannerHides++;
    }

    public void showvideo()
    {
        videosAsked++;
    }
}
