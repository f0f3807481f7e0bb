/*
 * Shares a texture to Instagram by PNG-encoding it, converting it to Base64 and passing it with a
 * caption to the native proxy; outcomes come back through a static event.
 */
using UnityEngine;

public class AndroidInstagramManager : SA.Pattern.Singleton<AndroidInstagramManager> {
	

	/// <summary>
	/// The empty default delegate lets the handlers invoke it without a null check when nobody has
	/// subscribed.
	/// </summary>
	public static event System.Action<InstagramPostResult> OnPostingCompleteAction = delegate {};



	//--------------------------------------
	//  PUBLIC API 
	//--------------------------------------

	public void Share(Texture2D texture) {
		Share(texture, string.Empty);
	}

	public void Share(Texture2D texture, string message) {
		byte[] bytes = texture.EncodeToPNG();
		string base64 =   System.Convert.ToBase64String(bytes);
		AN_SocialSharingProxy.InstagramPostImage(base64, message);

	}

	//--------------------------------------
	//  EVENTS
	//--------------------------------------

	private void OnPostSuccess() {
		OnPostingCompleteAction(InstagramPostResult.RESULT_OK);
	}

	private void OnPostFailed(string data) {
		int value = System.Convert.ToInt32(data);
		// Any code other than 1 or 2 keeps this default.
		InstagramPostResult result =  InstagramPostResult.NO_APPLICATION_INSTALLED;
		switch(value) {
			case 1:
				result = InstagramPostResult.NO_APPLICATION_INSTALLED;
			break;

			case 2:
				result = InstagramPostResult.INTERNAL_EXCEPTION;
			break;
		}
		OnPostingCompleteAction(result);
	}
}
