/*
 * Describes one target of a lead-collection session. AppSession lists these in Targets.
 */
namespace Obsalin;

public class LeadTarget
{
}
