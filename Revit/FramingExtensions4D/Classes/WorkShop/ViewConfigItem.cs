using Autodesk.Revit.DB;
using BelleNia.ElementUtils;
using BelleNia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using BelleNia.Revit.FramingExtensions4D.Resources.ML;
using BelleNia.WorkshopDrawings.Assembly.Log;

namespace BelleNia.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        /// <summary>
        /// Returns false when the name read back differs from prefix plus name, so with retries
        /// on, an accepted numbered variant still gives false, and when setting or reading the
        /// name throws. A null view or a blank combined name gives true with nothing changed.
        /// </summary>
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        // Если выбранное название уже существует, то задаем название, которое по названию ближе всего к переданному
                        string nameRevised = name;

                        // Trailing digits are stripped so numbering restarts from the root. For
                        // example, "Section 12" becomes "Section ", and the variants are "Section
                        // 1", "Section 2", and so on.
                        string nameRevisedRoot = nameRevised;  // should discard all teminal digits
                        while (nameRevisedRoot.Length > 0 && char.IsDigit(nameRevisedRoot[nameRevisedRoot.Length - 1]))
                        {
                            nameRevisedRoot = nameRevisedRoot.Substring(0, nameRevisedRoot.Length - 1);  // knock off a digit
                        }

                        // At most 50 attempts. If none is accepted, the view keeps whatever name
                        // it last held.
                        for (int i = 1; i <= 50; i++)  // counter prevents stall
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + nameRevised);
                                // Success is judged by reading the name back, not by the call
                                // returning.
                                if (view.GetViewName() == viewNamePrefix + nameRevised)
                                    break;  // name succesfully set
                                else  // don't have prefered name, generate new version of nameRevised
                                {
                                    // Adds a single space between root and number, so "Plan" gives
                                    // "Plan 1", not "Plan1".
                                    if (nameRevisedRoot.Length > 0 && nameRevisedRoot[nameRevisedRoot.Length - 1] != ' ')
                                        nameRevisedRoot += " ";
                                    nameRevised = nameRevisedRoot + i;
                                    continue;  // done here let's let loop iterate again with new name root
                                }
                            }
                            catch
                            {
                                // After an exception, the next try appends the counter directly to
                                // the original name with no space, such as "Plan3".
                                nameRevised = name + i;
                            }
                        }
                    }
                    else  // normal setViewName
                    {
                        view.SetViewName(viewNamePrefix + name);
                    }

                    // В нашей модели не удалось задать название вида
                    if (view.GetViewName() != viewNamePrefix + name)
                    {
                        if (addErrorsToLog)
                            AssemblyErrorLoger.Log(ReportItemType.ViewCreationException, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch
            {
                if (addErrorsToLog)
                    AssemblyErrorLoger.Log(ReportItemType.ViewCreationException, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                return false;
            }
            return true;
        }
    }
}
