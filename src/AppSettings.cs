/*
 * Holds the settings of a lead-collection session. AppSession keeps the object it is given as Cfg.
 */
namespace Obsalin;

public class AppSettings
{
}
