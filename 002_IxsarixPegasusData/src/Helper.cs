/*
 * Static lookups that turn raw game values into display text, colours and numbers: faction names,
 * combat rank signs, quality names and colours, conversion between the 0–255 quality scale and a
 * 0–120 percentage, experience bounds per level, and sympathy scaling between a normalized value
 * and its blob form. GetColorByQuality and GetNameByQuality share one bucketing, so a quality gets
 * a matching colour and name. The three experience methods build on one formula.
 */
using System;
using System.Drawing;
using Ixsarix.Pegasus.Data.DataBlob;
using Ixsarix.Pegasus.Data.Enums;

namespace Ixsarix.Pegasus.Data
{
    public static class Helper
    {
        /// <summary>
        /// Gets the name of a faction by its identifier
        /// </summary>
        /// <param name="identifier">the identifier der faction</param>
        /// <returns>the faction name</returns>
        public static string GetFactionById(int identifier)
        {
            // Identifiers not listed here, including values outside FactionEnum, fall through to
            // an empty string rather than throwing.
            switch (identifier)
            {
                case (int)FactionEnum.Soullight:
                    return "SoulLight";
                case (int)FactionEnum.CityAdministration:
                    return "CityAdmin";
                case (int)FactionEnum.DiamondRealEstate:
                    return "Diamond Real Estate";
                case (int)FactionEnum.NExT:
                    return "N.E.X.T.";
                case (int)FactionEnum.TangentTechnologies:
                    return "Tangent Technologies";
                case (int)FactionEnum.BioTechSystems:
                    return "BioTech";
                case (int)FactionEnum.ProtoPharm:
                    return "ProtoPharm";
                case (int)FactionEnum.TraderUnion:
                    return "Trader Union";
                case (int)FactionEnum.TsunamiSyndicate:
                    return "Tsunami Syndicate";
                case (int)FactionEnum.BlackDragon:
                    return "Black Dragon";
                case (int)FactionEnum.BrotherhoodOfCrahn:
                    return "The Crahn Sect";
                case (int)FactionEnum.CityMercs:
                    return "The City Mercs";
                case (int)FactionEnum.DomeOfYork:
                    return "Dome of York";
                case (int)FactionEnum.AnarchyBreed:
                    return "Anarchy Breed";
                case (int)FactionEnum.FallenAngels:
                    return "The Fallen Angels";
                case (int)FactionEnum.TwilightGuardian:
                    return "Twilight Guardian";
                case (int)FactionEnum.RegantsLegacy:
                    return "Regant's Legacy";
                case (int)FactionEnum.RegantsMutants:
                    return "Regant's Mutants";
                case (int)FactionEnum.Insects:
                    return "Insects";
                case (int)FactionEnum.Monster:
                    return "Monster";
                case (int)FactionEnum.LowSL:
                    return "LowSL";
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets a combatrang for the given numeric level
        /// </summary>
        /// <param name="level">the level for wherefor you want to resolve the rang</param>
        /// <returns>the associated combat rang</returns>
        public static string GetCombatRangSign(int level)
        {
            // Tests run from the highest bound down with strict greater-than, so each sign covers
            // a range: 76 and up gives "***", 46 to 55 gives "*", 11 to 15 gives "////", and 5 or
            // less, negatives included, gives "/".
            if (level > 75)
                return "***";

            if (level > 55)
                return "**";

            if (level > 45)
                return "*";

            if (level > 36)
                return "<<<<";

            if (level > 28)
                return "<<<";

            if (level > 21)
                return "<<";

            if (level > 15)
                return "<";

            if (level > 10)
                return "////";

            if (level > 7)
                return "///";

            if (level > 5)
                return "//";

            return "/";
        }
        public static Color GetColorByQuality(int quality)
        {
            // Quality is grouped in steps of 25 and capped at bucket 10, so 130 gives bucket 5 and
            // anything from 250 up gives 10; integer division truncates toward zero, so -1 to -24
            // still land in bucket 0 and only -25 or below reaches the default.
            switch (Math.Min(10, quality / 25))
            {
                case 0:
                    return Color.FromArgb(255, 96, 96, 96);
                case 1:
                    return Color.FromArgb(255, 144, 144, 144);
                case 2:
                    return Color.FromArgb(255, 170, 170, 170);
                case 3:
                    return Color.FromArgb(255, 200, 200, 200);
                case 4:
                    return Color.FromArgb(255, 255, 255, 255);
                case 5:
                    return Color.FromArgb(255, 180, 255, 165);
                case 6:
                    return Color.FromArgb(255, 133, 255, 106);
                case 7:
                    return Color.FromArgb(255, 44, 251, 0);
                case 8:
                    return Color.FromArgb(255, 105, 115, 250);
                case 9:
                    return Color.FromArgb(255, 208, 112, 250);
                case 10:
                    return Color.FromArgb(255, 250, 175, 60);
                default:
                    return Color.FromArgb(255, 60, 60, 60);
            }
        }

        public static string GetNameByQuality(int quality)
        {
            // Uses the same buckets as GetColorByQuality, so a quality of 100 is "normal" and is
            // drawn white.
            switch (Math.Min(10, quality / 25))
            {
                case 0:
                    return "worthless";
                case 1:
                    return "shabby";
                case 2:
                    return "poor";
                case 3:
                    return "bad";
                case 4:
                    return "normal";
                case 5:
                    return "good";
                case 6:
                    return "better";
                case 7:
                    return "cool";
                case 8:
                    return "outstanding";
                case 9:
                    return "perfect";
                case 10:
                    return "artifact";
                default:
                    return "wrecked";
            }
        }

        public static int GetItemQualityPercentage(int charSystemQualifier)
        {
            // Maps the 0–255 scale onto 0–120 with rounding: 255 gives 120, and 128 gives 60
            // because 60.24 is rounded.
            return (int)Math.Round(charSystemQualifier * 120f / 255);
        }

        public static int GetCharSystemQualifier(int itemQualityPercentage)
        {
            // Inverse of GetItemQualityPercentage but truncating, so a round trip need not return
            // the start value: 128 gives 60, which gives 127 because 127.5 is truncated; 120 gives
            // 255.
            return itemQualityPercentage * 255 / 120;
        }

        public static int GetLevelStartExperience(int level)
        {
            // Level 0 starts at CHARSYS_EXPLEVELBASE because the scaled term is multiplied by the
            // level; the float result is truncated to int.
            return (int)(BlobConstants.CHARSYS_EXPLEVELBASE + BlobConstants.CHARSYS_EXPLEVELSCALE * level * (float)Math.Pow(BlobConstants.CHARSYS_EXPLEVELINC, level / 2.0f));
        }

        public static int GetLevelMaxExperience(int level)
        {
            // The same formula evaluated at level + 1, so GetLevelMaxExperience(n) equals
            // GetLevelStartExperience(n + 1) and consecutive level bands meet without a gap.
            return (int)(BlobConstants.CHARSYS_EXPLEVELBASE + BlobConstants.CHARSYS_EXPLEVELSCALE * (level + 1) * (float)Math.Pow(BlobConstants.CHARSYS_EXPLEVELINC, (level + 1) / 2.0f));
        }

        public static int GetLevelTotalExperience(int level)
        {
            // Width of the experience band for one level, e.g. level 0 gives 834 - 400 = 434.
            return GetLevelMaxExperience(level) - GetLevelStartExperience(level);
        }

        public static float NormalizedSympToBlob(float sympathy)
        {
            // Squares sympathy scaled by ten and keeps its sign: 0.5 gives 25 and -0.5 gives -25.
            return sympathy / (1f / 10f) * Math.Abs(sympathy / (1f / 10f));
        }

        /// <summary>
        /// The sign is taken from the raw value, as NormalizedSympToBlob keeps it; -25 gives -0.5.
        /// </summary>
        public static float BlobSympToNormalized(float rawSympathy)
        {
            // Math.Sqrt returns NaN for negative input, so a negative value is rooted as its
            // magnitude and the sign is applied afterwards; 0 gives 0.
            if (rawSympathy < 0.0f)
                return (float)(Math.Sqrt(rawSympathy * -1f) * (1f / 10f)) * -1f;
            return (float)(Math.Sqrt(rawSympathy) * (1f / 10f));
        }
    }
}
