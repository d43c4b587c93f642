/*
 * Marker type that names the AICharacter localization resource; its texts come from embedded JSON.
 */
using Volo.Abp.Localization;

namespace QuaviNia.XTime.AICharacter.Localization
{
    [LocalizationResourceName("AICharacter")]
    public class AICharacterResource
    {
    }
}
