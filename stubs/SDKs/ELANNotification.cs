// Stand-in for the ELAN local-notification plugin's notification object; the game only keeps
// references to it.
public class ELANNotification
{
}
