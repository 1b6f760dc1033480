/*
 * Holds share content and converts it to a LitJson object with six keys named exactly like the
 * fields.
 */
namespace BrivoRix.Unity3d {
	using LitJson;

	public class ShareInfo {

		public string toUser;
		public string title;
		public string desc;
		public string image;
		public string text;
		public string link;

		public JsonData ToJsonData(){
			JsonData jsonData = new JsonData ();
			jsonData["toUser"] = toUser;
			jsonData["title"] = title;
			jsonData["desc"] = desc;
			jsonData["image"] = image;
			jsonData["text"] = text;
			jsonData["link"] = link;
			return jsonData;
		}

	}
}
