/*
 * Contract for an Entity Framework database context with one DbSet per entity type, from accounts
 * and characters to mails, outposts and worlds. Callers query and change each set through LINQ and
 * never depend on a concrete context class.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Ixsarix.Pegasus.Data.Dto;

namespace Ixsarix.Pegasus.Data.Entity
{
    /// <summary>
    /// Through IObjectContextAdapter, callers can reach the underlying ObjectContext beside the
    /// DbSets. IDisposable lets a caller scope a context in a using block so it is disposed when
    /// the block ends.
    /// </summary>
    public interface IIxsarixDatabaseContext : IObjectContextAdapter, IDisposable
    {
        DbSet<Account> Accounts { get; set; }

        DbSet<Appartement> Appartements { get; set; }

        DbSet<BugReport> BugReports { get; set; }

        DbSet<BullentinBoardToc> BulletinBoardToc { get; set; }

        DbSet<BulletinBoard> BulletinBoard { get; set; }

        DbSet<Character> Characters { get; set; }

        DbSet<CharStats> CharacterStatistics { get; set; }

        DbSet<Cheater> Cheaters { get; set; }

        DbSet<Clan> Clans { get; set; }

        DbSet<DynamicScript> DynamicScripts { get; set; }

        DbSet<HelpRequest> HelpRequests { get; set; }

        DbSet<KillStatistic> KillStatistics { get; set; }

        DbSet<Mail> Mails { get; set; }

        DbSet<MissionDataStorage> MissionDataStorage { get; set; }

        DbSet<Outpost> Outposts { get; set; }

        DbSet<TrackLogin> TrackedLogins { get; set; }

        DbSet<User> User { get; set; }

        DbSet<World> Worlds { get; set; }

        DbSet<WorldInfo> WorldInfos { get; set; }
    }
}
