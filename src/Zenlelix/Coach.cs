using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
	public class Coach : BaseZenlelixObject
	{
		/// <summary>
		///  represents a birth date of a person
		/// </summary>
		[JsonProperty("birthDate")]
		[JsonConverter(typeof(MinDateTimeConverter))]
		public DateTime BirthDate { get; set; }
		/// <summary>
		///  represents the image URL of the player
		/// </summary>
		[JsonProperty("imageUrl")]
		public string ImageUrl { get; set; }
		/// <summary>
		///  represents information about the squad member
		/// </summary>
		[JsonProperty("person")]
		public Person Person { get; set; }
		/// <summary>
		///  represents the role of the coach
		/// </summary>
		[JsonProperty("role")]
		public CoachRole Role { get; set; }
		/// <summary>
		///  represents the translations of the unit
		/// </summary>
		[JsonProperty("translations")]
		public CoachTranslations Translations { get; set; }
		[JsonProperty("isAdditional")]
		public bool IsAdditional { get; set; }
		[JsonProperty("personId")]
		public string PersonId { get; set; }
	}
}
