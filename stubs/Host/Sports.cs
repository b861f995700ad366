// Stands in for the host statistics program's core models, which can't be had here.
// They stand in Rensalio.Sports.Extensions: ZenlelixToV5 there finds them before the feed's types of the same names,
// while the proxy, in Rensalio.Sports, keeps finding the feed's Competition, Person and Player.
using System;
using System.Collections.Generic;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Models;

namespace Rensalio.Sports.Extensions
{
    public class Competition
    {
        public bool IsExternallyManaged { get; set; }
        public string IdCompetition { get; set; }
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string RefName { get; set; }
        public string Season { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public object Source { get; set; }
        public List<CompetitionStage> Stages { get; } = new List<CompetitionStage>();
    }

    public class Person : IPerson
    {
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ShortName { get; set; }
        public string NickName { get; set; }
        public string FullName { get; set; }
        public string OfficialName { get; set; }
        public string RefName { get; set; }
        public ICountry BirthCountry { get; set; }
        public string Nationality { get; set; }
        public DateTime BirthDate { get; set; }
        public object Source { get; set; }
    }

    public class Player : Person, IPlayer
    {
        public int Number { get; set; }
    }
}
