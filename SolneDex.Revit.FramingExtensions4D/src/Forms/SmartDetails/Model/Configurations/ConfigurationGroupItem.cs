/*
 * Models a configuration group entry whose equality and hash rest on Id, plus a not-assigned
 * sentinel with Id "-1".
 */
using Ac.Mui;
using SolneDex.Common.Model;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations {
	public class ConfigurationGroupItem : DisplayModel {
		public ConfigurationGroupItem() : base() { }

		public ConfigurationGroupItem(string id, string name) : base(id, name) { }

		/// <summary>
		/// Compares by Name, not Id, so it can disagree with Equals.
		/// </summary>
		public bool IsEqualTo(ConfigurationGroupItem other) => Name == other.Name;

		public static ConfigurationGroupItem GetNotAssignedItem() => new("-1", Localization.GetString("labelNotAssigned"));

		/// <summary>
		/// True whenever Id is not "-1", because Equals ignores Name.
		/// </summary>
		public bool IsValidConfigurationGroup() => !Equals(GetNotAssignedItem());

		public override bool Equals(object obj) {
			var item = obj as ConfigurationGroupItem;
			if(item is null) {
				return false;
			}

			return Id == item.Id;
		}

		public override int GetHashCode() => Id.GetHashCode();
	}
}
