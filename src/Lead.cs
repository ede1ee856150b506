/*
 * Holds one lead collected in a session. AppSession lists these in Results.
 */
namespace Obsalin;

public class Lead
{
}
