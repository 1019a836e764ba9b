namespace Ixsarix.Pegasus.Data.Constants
{
    /// <summary>
    /// Sub-skill ids are listed out of numeric order and leave gaps (4, 7 to 9, 18, 19, 28, 29, 37
    /// to 39). Check the whole list before adding one, since the compiler accepts two constants
    /// with the same value. The highest id here is 45, below BlobConstants.FCS_MAXSUBSKILLS (100).
    /// </summary>
    public static class SubSKillConstants
    {

        /// <summary>
        /// Nahkämpfen Fähigkeit
        /// </summary>
        public const int MELEECOMBAT = 1;

        /// <summary>
        /// Schwere Waffen Fähigkeit
        /// </summary>
        public const int HEAVYCOMBAT = 2;

        /// <summary>
        /// Transportieren Fähigkeit
        /// </summary>
        public const int TRANSPORT = 3;

        /// <summary>
        /// Fortgeschrittener Nahkampf Fähigkeit
        /// </summary>
        public const int ADVANCEDMELEECOMBAT = 5;

        /// <summary>
        /// Listed among the low ids but valued 22, between ENDURANCE (21) and RESISTFIRE (23).
        /// </summary>
        public const int RESISTFORCE = 22;

        /// <summary>
        /// Widerstand gegen stechende Waffen
        /// </summary>
        public const int RESISTPIERCING = 6;

        /// <summary>
        /// Pistolen Fähigkeit
        /// </summary>
        public const int PISTOLCOMBAT = 10;

        /// <summary>
        /// Gewehre Fähigkeit
        /// </summary>
        public const int RIFLECOMBAT = 11;

        /// <summary>
        /// Hightech Waffen Fähigkeit
        /// </summary>
        public const int HIGHTECHCOMBAT = 12;

        /// <summary>
        /// Fahrzeug Nutzen
        /// </summary>
        public const int VEHICLEUSE = 13;

        /// <summary>
        /// Beweglichkeit
        /// </summary>
        public const int AGILITY = 14;

        /// <summary>
        /// Reparieren Fähigkeit
        /// </summary>
        public const int REPAIR = 15;

        /// <summary>
        /// Recyclen Fähigkeit
        /// </summary>
        public const int RECYCLE = 16;

        /// <summary>
        /// Waffen Fernsteuern 
        /// </summary>
        public const int REMOTECONTROL = 17;

        /// <summary>
        /// Fähigkeit schnell von einem Ort zum anderen zu gelangen
        /// </summary>
        public const int ATHLETICS = 20;

        /// <summary>
        /// Haltbarkeitssystem
        /// </summary>
        public const int ENDURANCE = 21;

        /// <summary>
        /// Wiederstand gegen Feuerwaffen
        /// </summary>
        public const int RESISTFIRE = 23;

        /// <summary>
        /// Widerstand gegen Laser
        /// </summary>
        public const int RESISTENERGY = 24;

        /// <summary>
        /// Widerstand gegen Nano
        /// </summary>
        public const int RESISTXRAY = 25;

        /// <summary>
        /// Widerstand gegen Posion
        /// </summary>
        public const int RESISTPOISON = 26;

        /// <summary>
        /// Adjustierung des Attributs Gesundheit
        /// </summary>
        public const int BODYHEALTH = 27;

        /// <summary>
        /// Hacken der Fähigkeit 
        /// </summary>
        public const int HACKING = 30;

        /// <summary>
        /// Handeln der Fähigkeit
        /// </summary>
        public const int BARTER = 31;

        /// <summary>
        /// Psionisches Anwenden Fähigkeit
        /// </summary>
        public const int PSIUSE = 32;

        /// <summary>
        /// Waffenkenntnisse Fähigkeit
        /// </summary>
        public const int WEAPONLORE = 33;

        /// <summary>
        /// Konstruktions Fähigkeit
        /// </summary>
        public const int CONSTRUCTION = 34;

        /// <summary>
        /// Forschungsfähigkeit
        /// </summary>
        public const int RESEARCH = 35;

        /// <summary>
        /// Implantierungsfähigkeit
        /// </summary>
        public const int IMPLANT = 36;

        /// <summary>
        /// Valued 45, above the psi block 40 to 44 that follows it in this listing.
        /// </summary>
        public const int WILLPOWER = 45;

        public const int PASSIVEPSIUSE = 40;

        public const int AGRESSIVEPSIUSE = 41;

        public const int FOCUSSING = 42;

        public const int PSIPOWER = 43;

        /// <summary>
        /// The resistance ids here (6, 22 to 26, 44) differ from the ACTIONMOD_RESIST codes 40 to
        /// 47, so one set cannot be used in place of the other.
        /// </summary>
        public const int RESISTPSI = 44;
    }
}
