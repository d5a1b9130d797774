/*
 * Short consent view that inherits every Consent member unchanged, including its consent key.
 */
namespace Zennovik.Core.Domain;

public class ConsentShortDto : Consent
{
}
