using System;

namespace Rensalio.Sports.Zenlelix.Interfaces
{
    /// <summary>
    /// A competition season as the host's season lists show it.
    /// </summary>
    public interface ICompetitionSeasonHeader
    {
        string Name { get; }
        string Year { get; }
        string CompetitionId { get; }
        string ShortName { get; }
        DateTime StartDate { get; }
        DateTime EndDate { get; }
    }
}
