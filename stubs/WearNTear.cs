// Stand-in for the game's building piece: the game is not served and is not rebuilt. It holds
// only the rain timer the plugin zeroes and the wear update that grows it.
public class WearNTear
{
    private float m_rainTimer;

    private void UpdateWear(float time) => m_rainTimer += time;
}
