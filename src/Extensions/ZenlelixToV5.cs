/*
 * Maps objects from the Zenlelix feed onto the program's V5 models: competitions and their rounds,
 * teams, players, coaches, referees, stadiums, statistics and match events. Most mappers write
 * into a target object the caller passes in, set its source reference, and rewrite names only when
 * the import parameters ask for a full update. Name strings pass through GetName, which trims them
 * and can uppercase them. Statistics go through InternalSetStatsValues, and match events are built
 * by CreateGameEvent or changed in place by UpdateGameEvent. The parameters come from
 * ToV5ImportParameters, which combines importer options with the static Countries list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Rensalio.Sports.Enums;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Models;
using Rensalio.Sports.Models.Football;
using Rensalio.Sports.Tools.Types;
using Rensalio.Sports.Tools.Types.Utilities;
using Rensalio.Sports.Zenlelix;

namespace Rensalio.Sports.Extensions
{
    /// <summary>
    /// Static extension methods with no instance state; the settable Countries property is the only
    /// shared value, and it is read each time ToV5ImportParameters builds a parameters object.
    /// </summary>
    public static class ZenlelixToV5
    {
        /// <summary>
        /// Reads a loose text flag. Null or blank gives false. Next it tries bool parsing, then
        /// integer parsing, where any nonzero number is true, and finally a match on "yes".
        /// Anything else, such as "no" or "y", is false. Example: " 2 " trims to "2", fails the
        /// bool parse, parses as 2 and returns true.
        /// </summary>
        public static bool ToBool(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;

            // Trimming first lets padded input such as " yes " or " True " match the checks below.
            value = value.Trim().ToLowerInvariant();
            if (bool.TryParse(value, out bool result))
                return result;
            else if (int.TryParse(value, out int number))
                return number != 0;
            else
                return string.Equals(value, "yes", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Picks the translation keyed by the language enum's string form. A null dictionary, a
        /// missing language key, or a null or empty value all give an empty string rather than
        /// null, so callers can assign the result directly.
        /// </summary>
        static string GetName(IDictionary<string, string> names, ToV5ImportParameters parameters)
        {
            if (names == null || !names.ContainsKey(parameters.Language.ToString()))
                return string.Empty;

            // The ContainsKey check above ensures First finds a match here; calling
            // GetFromTranslations with a missing language would throw InvalidOperationException.
            var name = names.GetFromTranslations(parameters);
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            // The value is uppercased with the current culture when NamesUppercase is set, and
            // trimmed in both cases.
            return parameters.NamesUppercase ? name.ToUpper().Trim() : name.Trim() ;
        }

        /// <summary>
        /// Keys are compared with plain string equality against Language.ToString(), so the
        /// dictionary keys must match the enum names exactly.
        /// </summary>
        static string GetFromTranslations(this IDictionary<string, string> names, ToV5ImportParameters parameters) => 
            names.First(x => x.Key == parameters.Language.ToString()).Value;

        /// <summary>
        /// Applies the same empty-string, casing and trimming rules as the dictionary overload to
        /// one string that has already been chosen.
        /// </summary>
        static string GetName(string name, ToV5ImportParameters parameters)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;

            return parameters.NamesUppercase ? name.ToUpper().Trim() : name.Trim();
        }

        /// <summary>
        /// The external id joins the competition id and the season year. For example, id "A1" with
        /// season 2021 gives "A1_2021", so each season of one competition gets its own external id.
        /// </summary>
        public static void ToV5(this CompetitionStructure zenlelixCompetition, Competition competition, ToV5ImportParameters parameters)
        {
            competition.IsExternallyManaged = true;
            competition.IdCompetition = zenlelixCompetition.Competition.Id;
            competition.ExternalId = zenlelixCompetition.Competition.Id + "_" + zenlelixCompetition.Season.SeasonYear;
            if (parameters.FullUpdate)
            {
                competition.Name = zenlelixCompetition.Competition.MetaData.Name;
                competition.RefName = ModelsTools.GetRefName(zenlelixCompetition.Competition.MetaData.Name);
            }            
            competition.Season = zenlelixCompetition.Season.SeasonYear;
            competition.StartDate = zenlelixCompetition.Season.StartDate;
            // SpecifyKind relabels the kind as UTC without shifting the value, so 2021-08-01 00:00
            // keeps that clock time.
            competition.StartDate = DateTime.SpecifyKind(competition.StartDate, DateTimeKind.Utc);
            competition.EndDate = zenlelixCompetition.Season.EndDate;
            competition.EndDate = DateTime.SpecifyKind(competition.EndDate, DateTimeKind.Utc);
            competition.Source = zenlelixCompetition;

            // Existing stages are copied before the list is cleared, so a stage whose ExternalId
            // matches a round is reused and updated. Stages with no matching round are dropped,
            // and the new order follows the feed's rounds.
            var stages = competition.Stages.ToList();
            competition.Stages.Clear();
            foreach (var round in zenlelixCompetition.Rounds)
            {
                // An existing stage that is not a CompetitionStage is treated as absent, and a new
                // stage is created instead.
                var stage = stages.Find(s => s.ExternalId == round.Id) as CompetitionStage ?? new CompetitionStage();
                round.ToV5(stage);
                competition.Stages.Add(stage);
            }
        }

        /// <summary>
        /// Stage names are title-cased with en-US rules, and the round's dates are copied as they
        /// are, with no UTC relabeling as done for competition dates.
        /// </summary>
        public static void ToV5(this Round zenlelixStage, CompetitionStage stage)
        {
            stage.ExternalId = zenlelixStage.Id;
            stage.Name = ConvertToTitleCase(zenlelixStage.MetaData.Name);
            stage.StartDate = zenlelixStage.DateFrom;
            stage.EndDate = zenlelixStage.DateTo;
            stage.Source = zenlelixStage;
        }

        /// <summary>
        /// On full update, Name and ShortName both come from DisplayName, and OfficialName and
        /// FullName from DisplayOfficialName. RefName is derived from FullName, so it must be set
        /// after it. OfficialInitials takes the raw TeamCode without trimming or casing. The
        /// country is rebuilt on every call, whether or not a full update is requested.
        /// </summary>
        public static void ToV5(this Zenlelix.Team zenlelixTeam, FootballTeam team, IEnumerable<Zenlelix.Country> countries, ToV5ImportParameters parameters)
        {
            ((Models.Team)team).ExternalId = zenlelixTeam.Id;
            if (parameters.FullUpdate)
            {
              ((Models.Team)team).Name = GetName(zenlelixTeam.Translations.DisplayName, parameters);
              ((Models.Team)team).ShortName = GetName(zenlelixTeam.Translations.DisplayName, parameters);
              ((Models.Team)team).OfficialName = GetName(zenlelixTeam.Translations.DisplayOfficialName, parameters);
              ((Models.Team)team).FullName = GetName(zenlelixTeam.Translations.DisplayOfficialName, parameters);
              ((Models.Team)team).RefName = ModelsTools.GetRefName(((Models.Team)team).FullName);
              ((Models.Team)team).Initials = GetName(zenlelixTeam.Translations.DisplayTeamCode, parameters);
              ((Models.Team)team).OfficialInitials = zenlelixTeam.TeamCode;
            }
            // GetName returns an empty string, not null, when the country or its translation is
            // missing; the country code stands in then.
            var countryName = GetName(countries.FirstOrDefault(x => x.IsoCode == zenlelixTeam.CountryCode)?.Translations.CountryName, parameters);
            ((Models.Team)team).Country = new Models.Country()
            {
                CountryCode = zenlelixTeam.CountryCode,
                Name = string.IsNullOrEmpty(countryName) ? zenlelixTeam.CountryCode : countryName
            };
            ((Models.Team)team).Source = zenlelixTeam;
        }

        /// <summary>
        /// Builds a new FootballPlayer from a lineup entry. BirthCountry is looked up by Olympic
        /// country code in parameters.Countries, and Nationality follows it, or is null when
        /// nothing matches. Unlike the other player mappers, this one gives NickName no ShortName
        /// fallback.
        /// </summary>
        public static FootballPlayer ToV5(this LineupPlayer zenlelixPlayer, ToV5ImportParameters parameters)
        {
            var newPlayer = new FootballPlayer();
            ((Person)newPlayer).ExternalId = zenlelixPlayer.Player.Id;
            if (zenlelixPlayer.Player.Translations != null && parameters.FullUpdate)
            {
              ((Person)newPlayer).FirstName = GetName(zenlelixPlayer.Player.Translations.FirstName, parameters);
              ((Person)newPlayer).LastName = GetName(zenlelixPlayer.Player.Translations.LastName, parameters);
              ((Person)newPlayer).ShortName = GetName(zenlelixPlayer.Player.Translations.ShortName, parameters);
              ((Person)newPlayer).NickName = GetName(parameters.UseNationalShirtNameAsNickName ? zenlelixPlayer.Player.NationalShirtName : zenlelixPlayer.Player.ClubShirtName, parameters);
              ((Person)newPlayer).FullName = GetName(zenlelixPlayer.Player.Translations.Name, parameters);
              ((Person)newPlayer).OfficialName = GetName(zenlelixPlayer.Player.InternationalName, parameters);
              ((Person)newPlayer).RefName = ModelsTools.GetRefName(((Person)newPlayer).FullName);
            }
            ((Person)newPlayer).BirthCountry = parameters.Countries.FirstOrDefault(x => x.OlympicCountryCode == zenlelixPlayer.Player.CountryCode);
            ((Person)newPlayer).Nationality = ((Person)newPlayer).BirthCountry?.Nationality;
            ((Person)newPlayer).Source = zenlelixPlayer;

            // AtRisk mirrors the feed's booked flag.
            newPlayer.AtRisk = zenlelixPlayer.IsBooked;
            ((Person)newPlayer).BirthDate = zenlelixPlayer.Player.BirthDate.ToLocalTime();
            ((Player)newPlayer).Number = zenlelixPlayer.JerseyNumber;
            // The detailed position is used only when it is present and not UNKNOWN; otherwise the
            // coarse field position is translated on its own.
            if (zenlelixPlayer.Player.DetailedFieldPosition == null || zenlelixPlayer.Player.DetailedFieldPosition == PlayerDetailedFieldPosition.UNKNOWN)
            {
                newPlayer.Position = Translations.GetDetailedFieldPosition(zenlelixPlayer.Player.FieldPosition);
            }
            else
            {
                newPlayer.Position = Translations.GetDetailedFieldPosition(zenlelixPlayer.Player.FieldPosition, zenlelixPlayer.Player.DetailedFieldPosition.Value);
            }

            // Lineup coordinates are copied only when the new player implements
            // IFootballGamePlayer; otherwise a warning is traced.
            SetTacticalPosition(zenlelixPlayer, newPlayer);

            return newPlayer;
        }

        /// <summary>
        /// Copies the lineup FieldCoordinate into the player's TacticPosition for
        /// IFootballGamePlayer targets. A null lineup entry, or any other target type, leaves the
        /// position untouched.
        /// </summary>
        static void SetTacticalPosition(LineupPlayer zenlelixPlayer, IPerson player)
        {
          if (zenlelixPlayer != null)
          {
            if (player is IFootballGamePlayer p)
            {
              Trace.TraceInformation($"Set position {zenlelixPlayer.FieldCoordinate}");
              // Point is the WPF System.Windows.Point, built from the coordinate's X and Y.
              p.TacticPosition = new Point(zenlelixPlayer.FieldCoordinate.X, zenlelixPlayer.FieldCoordinate.Y);
              return;
            }
          } 
          // Reached both for a null lineup entry and for a player that is not an
          // IFootballGamePlayer.
          Trace.TraceWarning($"No tactical set position");

        }

    /// <summary>
    /// Updates an existing game player from a lineup entry; this overload does not set ExternalId.
    /// InitialState comes from parameters.InPlay, and State is reset to it on every call.
    /// </summary>
    public static void ToV5(this LineupPlayer zenlelixPlayer, FootballGamePlayer player, ToV5ImportParameters parameters)
    {
      if (zenlelixPlayer.Player.Translations != null && parameters.FullUpdate)
      {
        ((GamePersonBase<IPlayer>)player).FirstName = GetName(zenlelixPlayer.Player.Translations.FirstName, parameters);
        ((GamePersonBase<IPlayer>)player).LastName = GetName(zenlelixPlayer.Player.Translations.LastName, parameters);
        ((GamePersonBase<IPlayer>)player).ShortName = GetName(zenlelixPlayer.Player.Translations.ShortName, parameters);
        ((GamePersonBase<IPlayer>)player).NickName = GetName(parameters.UseNationalShirtNameAsNickName ? zenlelixPlayer.Player.NationalShirtName : zenlelixPlayer.Player.ClubShirtName, parameters);
        // NickName falls back to ShortName, so ShortName has to be assigned before this check.
        if (string.IsNullOrWhiteSpace(((GamePersonBase<IPlayer>)player).NickName))
          ((GamePersonBase<IPlayer>)player).NickName = ((GamePersonBase<IPlayer>)player).ShortName;
        ((GamePersonBase<IPlayer>)player).FullName = GetName(zenlelixPlayer.Player.Translations.Name, parameters);
        ((GamePersonBase<IPlayer>)player).OfficialName = GetName(zenlelixPlayer.Player.InternationalName, parameters);
        ((GamePersonBase<IPlayer>)player).RefName = ModelsTools.GetRefName(((GamePersonBase<IPlayer>)player).FullName);
      }
      ((GamePlayer)player).Number = zenlelixPlayer.JerseyNumber;
      ((GamePlayer)player).InitialState = parameters.InPlay ? EPlayerState.InPlay : EPlayerState.Bench;
      ((GamePlayer)player).State = ((GamePlayer)player).InitialState;
        // Uses the same rule as above: the detailed position applies only when it is present and
        // not UNKNOWN.
        if (zenlelixPlayer.Player.DetailedFieldPosition == null || zenlelixPlayer.Player.DetailedFieldPosition == PlayerDetailedFieldPosition.UNKNOWN)
        {
            player.Position = Translations.GetDetailedFieldPosition(zenlelixPlayer.Player.FieldPosition);
        }
        else
        {
            player.Position = Translations.GetDetailedFieldPosition(zenlelixPlayer.Player.FieldPosition, zenlelixPlayer.Player.DetailedFieldPosition.Value);
        }
      // The captain flag is true for both the CAPTAIN and the GOALKEEPER_CAPTAIN lineup types.
      player.AtRisk = zenlelixPlayer.IsBooked;
      ((GamePlayer)player).IsCaptain = zenlelixPlayer.Type == LineupPlayerType.CAPTAIN || zenlelixPlayer.Type == LineupPlayerType.GOALKEEPER_CAPTAIN;

      // Sets the tactical position last, through the shared helper that handles non-football
      // targets by tracing a warning.
      SetTacticalPosition(zenlelixPlayer, player);
      ((GamePersonBase<IPlayer>)player).Source = zenlelixPlayer;
    }

    /// <summary>
    /// Fills an existing Person from a squad entry. The person must also implement IFootballPlayer,
    /// or the cast further down throws InvalidCastException after the name and country fields have
    /// already been written.
    /// </summary>
    public static void ToV5(this SquadPlayer zenlelixPlayer, Person person, ToV5ImportParameters parameters)
        {
            person.ExternalId = zenlelixPlayer.Player.Id;
            if (parameters.FullUpdate && zenlelixPlayer.Player.Translations != null)
            {                
                person.FirstName = GetName(zenlelixPlayer.Player.Translations.FirstName, parameters);
                person.LastName = GetName(zenlelixPlayer.Player.Translations.LastName, parameters);
                person.ShortName = GetName(zenlelixPlayer.Player.Translations.ShortName, parameters);
                person.NickName = GetName(parameters.UseNationalShirtNameAsNickName ? zenlelixPlayer.Player.NationalShirtName : zenlelixPlayer.Player.ClubShirtName, parameters);
                // An empty shirt name falls back to ShortName, which is why ShortName is assigned
                // first.
                if (string.IsNullOrWhiteSpace(person.NickName))
                    person.NickName = person.ShortName;
                person.FullName = GetName(zenlelixPlayer.Player.Translations.Name, parameters);
                person.OfficialName = GetName(zenlelixPlayer.Player.InternationalName, parameters);
                person.RefName = ModelsTools.GetRefName(person.FullName);
            }

            // Birth country is matched on the Olympic country code, and Nationality is null when
            // there is no match.
            person.BirthCountry = parameters.Countries.FirstOrDefault(x => x.OlympicCountryCode == zenlelixPlayer.Player.CountryCode);
            person.Nationality = person.BirthCountry?.Nationality;
            person.Source = zenlelixPlayer;

            // ToLocalTime converts to the machine's time zone; a DateTime of Unspecified kind is
            // treated as UTC for that conversion.
            person.BirthDate = zenlelixPlayer.Player.BirthDate.ToLocalTime();

            var footballPlayer = (IFootballPlayer)person;
            ((IPlayer)footballPlayer).Number = zenlelixPlayer.JerseyNumber;
            if (zenlelixPlayer.Player.DetailedFieldPosition == null || zenlelixPlayer.Player.DetailedFieldPosition == PlayerDetailedFieldPosition.UNKNOWN)
            {
                footballPlayer.Position = Translations.GetDetailedFieldPosition(zenlelixPlayer.Player.FieldPosition);
            }
            else
            {
                footballPlayer.Position = Translations.GetDetailedFieldPosition(zenlelixPlayer.Player.FieldPosition, zenlelixPlayer.Player.DetailedFieldPosition.Value);
            }
        }        

        /// <summary>
        /// Maps a coach onto an existing Person. NickName comes from the full translated Name, with
        /// a fallback to ShortName. Birth country is matched on CountryCode rather than the Olympic
        /// code used for players and referees, and Nationality is not set. The final cast throws
        /// InvalidCastException if the person is not an IFootballCoach.
        /// </summary>
        public static void ToV5(this Coach zenlelixStaffPerson, Person person, ToV5ImportParameters parameters)
        {
            person.ExternalId = zenlelixStaffPerson.Person.Id;
            if (parameters.FullUpdate && zenlelixStaffPerson.Person.Translations != null)
            {
                person.FirstName = GetName(zenlelixStaffPerson.Person.Translations.FirstName, parameters);
                person.LastName = GetName(zenlelixStaffPerson.Person.Translations.LastName, parameters);
                person.FullName = GetName(zenlelixStaffPerson.Person.Translations.Name, parameters);
                person.ShortName = GetName(zenlelixStaffPerson.Person.Translations.ShortName, parameters);
                person.NickName = GetName(zenlelixStaffPerson.Person.Translations.Name, parameters);
                // An empty name falls back to ShortName, so NickName is set after ShortName.
                if (string.IsNullOrWhiteSpace(person.NickName))
                    person.NickName = person.ShortName;
                // OfficialName copies FullName, since the coach mapping reads no separate
                // international name.
                person.OfficialName = person.FullName;
                person.RefName = ModelsTools.GetRefName(person.FullName);
            }
            // The coach's birth date is read from the Coach object itself, not from its nested
            // Person.
            person.BirthDate = zenlelixStaffPerson.BirthDate.ToLocalTime();
            person.BirthCountry = parameters.Countries.FirstOrDefault(x => x.CountryCode == zenlelixStaffPerson.Person.CountryCode);
            person.Source = zenlelixStaffPerson;
            ((IFootballCoach)person).Function = Translations.GetCoachFunction(zenlelixStaffPerson.Role);
        }

        /// <summary>
        /// Maps a match official onto a Referee. On full update, OfficialName copies FullName.
        /// Birth country is matched on the Olympic code. The referee function is translated from
        /// the feed role on every call, whatever the update mode.
        /// </summary>
        public static void ToV5(this MatchPerson zenlelixReferee, Referee referee, ToV5ImportParameters parameters)
        {
            referee.ExternalId = zenlelixReferee.Person.Id;
            if (parameters.FullUpdate && zenlelixReferee.Person.Translations != null)
            {
                referee.FirstName = GetName(zenlelixReferee.Person.Translations.FirstName, parameters);
                referee.LastName = GetName(zenlelixReferee.Person.Translations.LastName, parameters);
                referee.ShortName = GetName(zenlelixReferee.Person.Translations.ShortName, parameters);
                referee.FullName = GetName(zenlelixReferee.Person.Translations.Name, parameters);
                referee.OfficialName = referee.FullName;
                referee.RefName = ModelsTools.GetRefName(referee.FullName);
            }
            referee.BirthCountry = parameters.Countries.FirstOrDefault(x => x.OlympicCountryCode == zenlelixReferee.Person.CountryCode);
            referee.Nationality = referee.BirthCountry?.Nationality;
            referee.Source = zenlelixReferee;
            referee.Function = Translations.GetRefereeFunction(zenlelixReferee.Role);
        }

        /// <summary>
        /// On full update, the sponsor name becomes NickName, RefName is derived from OfficialName,
        /// and Location takes the city's translated name.
        /// </summary>
        public static void ToV5(this MatchStadium zenlelixStadium, Stadium stadium, ToV5ImportParameters parameters)
        {
            stadium.ExternalId = zenlelixStadium.Id;
            if (parameters.FullUpdate)
            {
                stadium.Name = GetName(zenlelixStadium.Translations.Name, parameters);
                stadium.NickName = GetName(zenlelixStadium.Translations.SponsorName, parameters);
                stadium.OfficialName = GetName(zenlelixStadium.Translations.OfficialName, parameters);
                stadium.RefName = ModelsTools.GetRefName(stadium.OfficialName);
                stadium.Location = GetName(zenlelixStadium.City.Translations.Name, parameters);
                stadium.Capacity = zenlelixStadium.Capacity;
                // Interpolation formats the doubles with the current culture, so on a
                // comma-decimal culture 48.5 and 2.3 come out as "48,5, 2,3".
                stadium.GPSCoordinates = $"{zenlelixStadium.Geolocation.Latitude}, {zenlelixStadium.Geolocation.Longitude}";
            }

            // The source reference is set on every call, even when the full-update block is
            // skipped.
            stadium.Source = zenlelixStadium;
        }

        /// <summary>
        /// Returns true on success or an error text. Statistic names must be unique, because
        /// ToDictionary throws ArgumentException on a repeated key; that exception is caught and
        /// turned into a message listing each duplicated name.
        /// </summary>
        public static Result<bool, string> ToV5(this PlayerStatistic zenlelixStats, FootballPlayerStats playerStats, ToV5ImportParameters parameters)
        {
              try
              {
                  playerStats.Source = zenlelixStats;
                var translations = Translations.PlayerStats;
              
                  var zenlelixStatsDictionary = zenlelixStats.Statistics.ToDictionary(k=>k.Name, v=>v.Value);
                  InternalSetStatsValues(playerStats, translations, zenlelixStatsDictionary, parameters);
                  return true;
              }
              catch (ArgumentException)
              {
                  // Groups the raw entries by name and keeps only names that occur more than once.
                  // For example, "goals", "goals", "shots" yields the single pair goals: 2.
                  var dictionaryErrors = zenlelixStats
                                  .Statistics
                                  .GroupBy(x => x.Name)
                                  .ToDictionary(g => g.Key, g => g.Count())
                                  .Where(g => g.Value > 1);
                  // Each pair ends with a newline, and the final Trim removes the last one from
                  // the message.
                  return $"Duplicated stats entries for player {zenlelixStats.PlayerId}. {string.Concat(dictionaryErrors.Select(pair => $"{pair.Key}: {pair.Value}{Environment.NewLine}"))}".Trim();
              }
              catch (Exception)
              {
                  // Any other failure becomes a generic message, and the exception itself is not
                  // traced here, unlike in the team overload.
                  return "Error on stats entries for player " + zenlelixStats.PlayerId  + ".";
              }
        }

        /// <summary>
        /// Team counterpart of the player stats mapper, using the Translations.Stats table. The
        /// duplicate-name handling is the same; any other exception is written to the trace before
        /// the generic message is returned.
        /// </summary>
        public static Result<bool, string> ToV5(this TeamStatistic zenlelixStats, FootballTeamStats teamStats, ToV5ImportParameters parameters)
        {
            try
            {
                teamStats.Source = zenlelixStats;
                var translations = Translations.Stats;
            
                var zenlelixStatsDictionary = zenlelixStats.Statistics.ToDictionary(k=>k.Name, v=>v.Value);
                InternalSetStatsValues(teamStats, translations, zenlelixStatsDictionary, parameters);
                return true;
            }
            catch (ArgumentException)
            {
                var dictionaryErrors = zenlelixStats
                                .Statistics
                                .GroupBy(x => x.Name)
                                .ToDictionary(g => g.Key, g => g.Count())
                                .Where(g => g.Value > 1);
                return $"Duplicated stats entries for team {zenlelixStats.TeamId}. {string.Concat(dictionaryErrors.Select(pair => $"{pair.Key}: {pair.Value}{Environment.NewLine}"))}".Trim();
            }
            catch (Exception e)
            {
                Trace.WriteLine(e);
                return "Error on stats entries for team " + zenlelixStats.TeamId  + ".";
            }
        }

    /// <summary>
    /// Converts a feed event into a game event. It chooses a base event from the type and subtype,
    /// works out the game part and time, and resolves the team and players by external id. It then
    /// creates a new event or updates existingEvent. Unsupported types throw NotSupportedException,
    /// and a substitution whose two players cannot both be found returns null.
    /// </summary>
    public static IGameEvent ToV5(this MatchEvent zenlelixEvent, IGame game, bool useDYAsRedCard, IGameEvent existingEvent = null)
    {
      IEvent baseEvent;

      switch (zenlelixEvent.Type)
      {
        case EventType.GOAL:
          switch (zenlelixEvent.SubType)
          {
            // Both OWN_GOAL and OWN goal subtypes map to an own goal.
            case EventSubType.OWN_GOAL:
            case EventSubType.OWN:
              baseEvent = FootballEvents.OwnGoal;
              break;

            // A goal with the PENALTY subtype becomes PenaltyGoal; any other subtype, or none,
            // gives a plain Goal.
            case EventSubType.PENALTY:
              baseEvent = FootballEvents.PenaltyGoal;
              break;

            default:
              baseEvent = FootballEvents.Goal;
              break;
          }
          break;

        case EventType.RED_CARD:
          baseEvent = FootballEvents.RedCard;
          break;
        case EventType.RED_YELLOW_CARD:
          // When useDYAsRedCard is set, a second yellow is recorded as a plain red card instead of
          // a double yellow.
          baseEvent = useDYAsRedCard ? FootballEvents.RedCard : FootballEvents.DoubleYellowCard;
          break;
        case EventType.SUBSTITUTION:
          baseEvent = FootballEvents.Substitution;
          break;
        case EventType.YELLOW_CARD:
          baseEvent = FootballEvents.YellowCard;
          break;
        // A PENALTY event is the kick itself, separate from a goal scored from a penalty; its
        // outcome attribute is set after the event is built.
        case EventType.PENALTY:
          baseEvent = FootballEvents.Penalty;
          break;

        default:
          throw new NotSupportedException($"Unsupported event type {zenlelixEvent.Type}");
      }

      // The game part is chosen from the feed phase and the clock's configured parts.
      var gamePart = Translations.GetGamePart(zenlelixEvent.Phase, game.Clock.Parts);

      // Time stays at zero when the feed gives no time.
      var time = TimeSpan.Zero;
      if (zenlelixEvent.Time != null)
      {
        // Feed minute N means the Nth minute has started, so N - 1 full minutes have passed. In
        // added time, the base minute counts in full, plus the injury minute minus one. Example:
        // minute 23, second 15 gives 22:15; minute 45, injury 3, second 10 gives 45 + 2 minutes +
        // 10 s = 47:10.
        var partCount = zenlelixEvent.Time.InjuryMinute > 0 ? zenlelixEvent.Time.InjuryMinute - 1 : 0;
        time = TimeSpan.FromMinutes(zenlelixEvent.Time.InjuryMinute > 0 ? zenlelixEvent.Time.Minute : zenlelixEvent.Time.Minute - 1)
              + TimeSpan.FromMinutes(partCount)
              + TimeSpan.FromSeconds(zenlelixEvent.Time.Second);
      }

      IGameTeam team = null;
      IGamePlayer player = null;

      // For substitutions, the secondary actor becomes the event's main player. The primary actor
      // becomes the second player, which an update writes into the SubstitutionOut attribute.
      if (baseEvent == FootballEvents.Substitution)
      {
        IGamePlayer secondaryPlayer = null;

        if (zenlelixEvent.PrimaryActor?.Team != null && zenlelixEvent.SecondaryActor != null)
        {
          // The team is chosen by comparing with the home team's external id, so any other id, not
          // only the away team's, selects AwayTeam.
          team = zenlelixEvent.PrimaryActor.Team.Id == game.HomeTeam.ExternalId ? game.HomeTeam : game.AwayTeam;
          player = team?.Players.FirstOrDefault(p => p.ExternalId == zenlelixEvent.SecondaryActor.Person.Id);
          secondaryPlayer = team?.Players.FirstOrDefault(p => p.ExternalId == zenlelixEvent.PrimaryActor.Person.Id);
        }

        // When null is returned, an existingEvent passed in is left unchanged.
        if (player == null || secondaryPlayer == null)
        {
          return null;
        }

        if (existingEvent == null)
        {
          return CreateGameEvent(baseEvent, game, gamePart.Number, time, team, player, zenlelixEvent.Id, secondaryPlayer);
        }
        else
        {
          // ExternalId is reassigned only on this substitution update path; the non-substitution
          // update below keeps the event's existing id.
          existingEvent.ExternalId = zenlelixEvent.Id;
          existingEvent = UpdateGameEvent(existingEvent, baseEvent, player, team, time, gamePart.Number, secondaryPlayer, FootballEventAttributes.SubstitutionOut);
          return existingEvent;
        }
      }

      // If the primary actor or its team is missing, or the person is not in the roster, team or
      // player stays null and is passed on as null.
      if (zenlelixEvent.PrimaryActor?.Team != null)
      {
        team = zenlelixEvent.PrimaryActor.Team.Id == game.HomeTeam.ExternalId ? game.HomeTeam : game.AwayTeam;
        player = team?.Players.FirstOrDefault(p => p.ExternalId == zenlelixEvent.PrimaryActor.Person.Id);
      }

      existingEvent = existingEvent == null ? CreateGameEvent(baseEvent, game, gamePart.Number, time, team, player, zenlelixEvent.Id) : UpdateGameEvent(existingEvent, baseEvent, player, team, time, gamePart.Number);

      // Sets the penalty kick result. SCORED gives Goal; otherwise Detail is matched in uppercase:
      // WIDE gives Missed, SAVE gives Saved, CROSSBAR or POST gives Post, and anything else gives
      // Other.
      if (zenlelixEvent.Type == EventType.PENALTY)
      {
        if (zenlelixEvent.SubType == EventSubType.SCORED)
          existingEvent.SetAttributeValue(FootballEventAttributes.PenaltyKickResult, EPenaltyKickResult.Goal.ToString());
        else
        {
          // The null-conditional call sends a null Detail to the default branch, which records
          // Other.
          switch (zenlelixEvent.Detail?.ToUpperInvariant())
          {
            case "WIDE":
              existingEvent.SetAttributeValue(FootballEventAttributes.PenaltyKickResult, EPenaltyKickResult.Missed.ToString());
              break;
            case "SAVE":
              existingEvent.SetAttributeValue(FootballEventAttributes.PenaltyKickResult, EPenaltyKickResult.Saved.ToString());
              break;
            case "CROSSBAR":
            case "POST":
              existingEvent.SetAttributeValue(FootballEventAttributes.PenaltyKickResult, EPenaltyKickResult.Post.ToString());
              break;
            default:
              existingEvent.SetAttributeValue(FootballEventAttributes.PenaltyKickResult, EPenaltyKickResult.Other.ToString());
              break;
          }
        }
      }
      
      return existingEvent;
    }

    /// <summary>
    /// An empty feed resets the stats and returns. Otherwise every raw value is written into
    /// ExtraStats, and each translation row (feed names, operator, stat name) then fills one named
    /// stat. Score stats are skipped unless ImportScore is set, and card stats unless ImportCards
    /// is set.
    /// </summary>
    private static void InternalSetStatsValues(FootballStatsBase stats, IReadOnlyList<(string[], ArithmeticOperator, string)> translations, Dictionary<string, string> zenlelixStatsDictionary, ToV5ImportParameters parameters) 
          {
              if (zenlelixStatsDictionary.Count == 0)
              {
                  stats.Reset();
                  return;
              }

              foreach (var stat in zenlelixStatsDictionary)
              {
                  // Keys from this feed overwrite earlier values; ExtraStats keys that are absent
                  // from this feed keep their old values.
                  stats.ExtraStats[stat.Key] = stat.Value;
              }

              foreach ((var zenlelixEvents, var operation, var statName) in translations)
              {
                if (!Translations.ScoreStats.Contains(statName) || parameters.ImportScore)
                {
                  if (!Translations.CardsStats.Contains(statName) || parameters.ImportCards)
                  {
                    // Possession is parsed as a double from the row's first feed name; every other
                    // stat is computed as an integer.
                    if (statName == "Possession")
                    {
                        // Feed names are lowercased before lookup, and the dictionary uses the
                        // default case-sensitive comparer, so only feed keys that are already
                        // lowercase can match.
                        var eventLowerCase = zenlelixEvents[0].ToLower();
                        if (zenlelixStatsDictionary.TryGetValue(eventLowerCase, out var countStr))
                        {
                            // A comma decimal is turned into a point first, so "55,3" parses as
                            // 55.3. An unparsable value is skipped, and the stats after it are
                            // still set.
                            if (!double.TryParse(countStr.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out double possessionValue))
                            {
                                continue;
                            }

                            try
                            {
                                stats.SetValue(statName, possessionValue);
                            }
                            catch (Exception e)
                            {
                                Trace.WriteLine(e);
                            }
                        }
                    } else
                    {
                        // Count starts at zero, so an operator value not handled below still sets
                        // the stat to 0.
                        int count = 0;

                        switch (operation)
                        {
                            // If the feed name is missing, the stat is skipped and keeps its
                            // previous value; a value that is present but unparsable sets the stat
                            // to 0.
                            case ArithmeticOperator.None:
                                var eventLowerCaseOperationNone = zenlelixEvents[0].ToLower();
                                if (!zenlelixStatsDictionary.TryGetValue(eventLowerCaseOperationNone, out var countStrOperationNone))
                                    continue;

                                int.TryParse(countStrOperationNone, out count);

                                break;

                            // Missing or unparsable names add 0, and the stat is always set.
                            // Example: names a and b with a = "3" and b = "x" give 3.
                            case ArithmeticOperator.Addition:
                                var sum = 0;
                                foreach (string zenlelixEvent in zenlelixEvents)
                                {
                                    var eventLowerCaseOperationSum = zenlelixEvent.ToLower();
                                    if (zenlelixStatsDictionary.TryGetValue(eventLowerCaseOperationSum, out var countStrOperationSum))
                                    {
                                        int.TryParse(countStrOperationSum, out var countOperationSum);
                                        sum += countOperationSum;
                                    }
                                }

                                count = sum;
                                break;

                            // The first name's value is the starting amount, and it is 0 when
                            // missing or unparsable. Each later value that parses is subtracted
                            // from it. Example: "10", "3", "2" give 5; the result can be negative.
                            case ArithmeticOperator.Subtraction:
                                var eventLowerCaseOperationSubtraction = zenlelixEvents[0].ToLower();
                                zenlelixStatsDictionary.TryGetValue(eventLowerCaseOperationSubtraction, out var countStrOperationSubtraction);
                                int.TryParse(countStrOperationSubtraction, out var countOperationSubtraction);

                                foreach (string zenlelixEvent in zenlelixEvents.Skip(1))
                                {
                                    var eventLowerCaseOperationSubtraction2 = zenlelixEvent.ToLower();
                                    if (zenlelixStatsDictionary.TryGetValue(eventLowerCaseOperationSubtraction2, out var countStrOperationSubtraction2))
                                    {
                                        if (int.TryParse(countStrOperationSubtraction2, out var countOperationSubtraction2))
                                            countOperationSubtraction -= countOperationSubtraction2;
                                    }
                                }
                                count = countOperationSubtraction;

                                break;
                        }

                        // Any exception from SetValue is traced, and the loop goes on to the next
                        // translation row.
                        try
                        {
                            stats.SetValue(statName, count);
                        }
                        catch (Exception e)
                        {
                            Trace.WriteLine(e);
                        }
                    }
                  }
                }
              }
          }

        /// <summary>
        /// Builds the event from its base event, sets the feed id, and calls ClearChanges after the
        /// id is assigned, so the new event is returned with its change tracking cleared.
        /// </summary>
        private static IGameEvent CreateGameEvent(IEvent baseEvent, IGame game, int gamePart, TimeSpan time, IGameTeam team, IGamePlayer player, string zenlelixEventId = null, IGamePlayer player2 = null)
        {
            var gameEvent = baseEvent.CreateGameEvent(game, gamePart, time, team, player, null, null, player2);
            gameEvent.ExternalId = zenlelixEventId;
            gameEvent.ClearChanges();

            return gameEvent;
        }

        /// <summary>
        /// The base event is swapped only when it differs, for example when a yellow becomes a
        /// double yellow. The second player is written only if the event already has that
        /// attribute. Player, Team, Time and GamePart are always overwritten, including with null.
        /// </summary>
        private static IGameEvent UpdateGameEvent(IGameEvent existingGameEvent, IEvent baseEvent, IGamePlayer player, IGameTeam team, TimeSpan time, int gamePart, IGamePlayer player2 = null, IEventAttribute player2Attribute = null)
        {
            if (baseEvent != existingGameEvent.Event)
                existingGameEvent.ChangeBaseEvent(baseEvent);

            if (player2 != null && player2Attribute != null && existingGameEvent.GetAttribute(player2Attribute) != null)
                existingGameEvent.GetAttribute(player2Attribute).Player = player2;

            existingGameEvent.Player = player;
            existingGameEvent.Team = team;
            existingGameEvent.Time = time;
            existingGameEvent.GamePart = gamePart;

            return existingGameEvent;
        }

        /// <summary>
        /// ToTitleCase leaves words that are entirely uppercase unchanged, so "GROUP STAGE" stays
        /// as it is while "group stage" becomes "Group Stage".
        /// </summary>
        private static string ConvertToTitleCase(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            // Passing false for useUserOverride keeps the machine's user culture settings from
            // changing the casing rules.
            TextInfo textInfo = new CultureInfo("en-us", false).TextInfo;
            return textInfo.ToTitleCase(str);
        }

        /// <summary>
        /// Create a TImportparameters from Zenlelix Options and Countries
        /// </summary> 
        /// <param name="options"> ZENLELIX import options</param>
        /// <param name="configure">Configure the import parameters</param>
        /// <returns> TImportParameters </returns>
        public static ToV5ImportParameters ToV5ImportParameters(this ZenlelixDigitalAPIImporterOptions options, Action<ToV5ImportParameters> configure = null)
        {
            // A null configure is replaced with a no-op, so callers can leave it out.
            configure = configure ?? (x => {});

            // Countries comes from the static property, and a null value becomes an empty
            // sequence, so the country lookups in the mappers return null instead of throwing.
            var result = new ToV5ImportParameters()
            {
                ImportScore = options.ImportScore,
                ImportCards = options.ImportCards,
                UseNationalShirtNameAsNickName = options.UseNationalShirtNameAsNickName,
                NamesUppercase = options.UpperCaseNames,
                FullUpdate = options.FullUpdateExistingEntities,
                Language = options.Language,
                Countries = Countries ?? Enumerable.Empty<ICountry>()
            };

            // configure runs after the options are copied, so it can override any of them or set
            // values such as InPlay that the options do not carry.
            configure(result);
            return result;
        }

        /// <summary>
        ///  Get the <typeparamref name="T"/> object stored under <paramref name="key"/>
        /// </summary>
        /// <returns> T </returns>
        public static T GetFromBsonDocument<T>(this BsonDocument doc, string key) =>
            doc.TryGetValue(key, out BsonValue value) ? BsonSerializer.Deserialize<T>(value.ToJson()) : default;

        /// <summary>
        /// Countries used by the import parameters
        /// </summary>
        public static IEnumerable<ICountry> Countries { get; set; } = Enumerable.Empty<ICountry>();
    }
}
