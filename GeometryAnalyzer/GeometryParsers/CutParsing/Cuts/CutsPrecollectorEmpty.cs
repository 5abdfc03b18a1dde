/*
 * Implements ICutsPrecollector by ignoring both inputs and returning the Cuts list, which is empty
 * unless a caller assigns one.
 */
using System.Collections.Generic;
using BelleNia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BelleNia.GeometryAnalyzer.Models;

namespace BelleNia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // The same list instance is returned each call, so changes a caller makes to it appear in
        // later results.
        return Cuts;
    }

    public  List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
}
