/*
 * Wraps one OlxUserData object under a single property named data.
 */
using Newtonsoft.Json;

namespace Obsalin;

public class OlxUser
{
    public OlxUserData data { get; set; }
}
