/*
 * Holds one log entry of a session's processes. AppSession lists these in Logs.
 */
namespace Obsalin;

public class Log
{
}
