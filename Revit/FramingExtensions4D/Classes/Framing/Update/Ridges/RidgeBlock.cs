/*
 * Pairs a ridge block's settings, which start as a fresh default instance, with the connection
 * object that models the block.
 */
using BelleNia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace BelleNia.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();
        public RidgeBlock()
        {

        }

        /// <summary>
        /// Stays null until a caller assigns it, since the constructor sets nothing.
        /// </summary>
        public CustomConnectionBase Block { get; set; }
    }
}
