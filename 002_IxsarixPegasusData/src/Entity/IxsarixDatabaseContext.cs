/*
 * Entity Framework context for the Ixsarix database, exposing one DbSet property for each mapped
 * entity type.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using Ixsarix.Pegasus.Data.Dto;
using uneX.Hurricane.Attributes;

namespace Ixsarix.Pegasus.Data.Entity
{
    /// <summary>
    /// Registered as the default implementation of IIxsarixDatabaseContext, a new context for
    /// each caller.
    /// </summary>
    [DefaultImplementationOf(Type = typeof(IIxsarixDatabaseContext), InstanceType = InstanceType.Instance)]
    public class IxsarixDatabaseContext : DbContext, IIxsarixDatabaseContext
    {
        static IxsarixDatabaseContext()
        {
        }

        /// <summary>
        /// Uses the connection string or name "IxsarixDb" from the configuration.
        /// </summary>
        public IxsarixDatabaseContext()
            : this("IxsarixDb")
        {

        }

        /// <summary>
        /// DbContext treats the argument either as a connection-string name from configuration or
        /// as a full connection string.
        /// </summary>
        public IxsarixDatabaseContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
            
        }

        /// <summary>
        /// DbContext fills these DbSet properties when it is constructed; DataRepository finds them
        /// by reflection, so only the entity types listed here work with its Get and SaveOrUpdate.
        /// </summary>
        public virtual DbSet<Account> Accounts { get; set; }
        public virtual DbSet<Appartement> Appartements { get; set; }
        public virtual DbSet<BugReport> BugReports { get; set; }
        public virtual DbSet<BullentinBoardToc> BulletinBoardToc { get; set; }
        /// <summary>
        /// BulletinBoard has no Table attribute, so its table name comes from Entity Framework's
        /// default conventions, which pluralize class names.
        /// </summary>
        public virtual DbSet<BulletinBoard> BulletinBoard { get; set; }
        public virtual DbSet<Character> Characters { get; set; }
        public virtual DbSet<CharStats> CharacterStatistics { get; set; }
        public virtual DbSet<Cheater> Cheaters { get; set; }
        public virtual DbSet<Clan> Clans { get; set; }
        public virtual DbSet<DynamicScript> DynamicScripts { get; set; }

        public virtual DbSet<HelpRequest> HelpRequests { get; set; }

        public virtual DbSet<KillStatistic> KillStatistics { get; set; }
        public virtual DbSet<Mail> Mails { get; set; }
        public virtual DbSet<MissionDataStorage> MissionDataStorage { get; set; }
        public virtual DbSet<Outpost> Outposts { get; set; }
        /// <summary>
        /// TrackLogin is mapped although it does not derive from IxsarixDatabaseDtoBase, so it can
        /// be read through Get, but SaveOrUpdate's parameter type excludes it.
        /// </summary>
        public virtual DbSet<TrackLogin> TrackedLogins { get; set; }
        public virtual DbSet<User> User { get; set; }

        public virtual DbSet<World> Worlds { get; set; }
        public virtual DbSet<WorldInfo> WorldInfos { get; set; }
    }
}
