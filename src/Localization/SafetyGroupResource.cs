/*
 * Empty marker class; its type names the SafetyGroup localization resource for ABP.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.SafetyGroup.Localization
{
    [LocalizationResourceName("SafetyGroup")]
    public class SafetyGroupResource
    {
    }
}
