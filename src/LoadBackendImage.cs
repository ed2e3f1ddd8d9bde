/*
 * Fetches numbered PNGs from a remote URL one at a time and shows each as a sprite in a UI Image.
 * Start loads the first one at once, and each button click reruns the same coroutine; currentImage
 * picks the file and grows only after a success.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class LoadBackendImage : MonoBehaviour
{
    public Image img;
    public InputField inputText;
    public Button btn;

    private int currentImage = 0;
    private string baseUrl = "https://raw.githubusercontent.com/example-user/PPB-TP1";
    private string imgPath = "/main/img/img";
    private void Start()
    {
        inputText.readOnly = true;

        StartCoroutine("LoadImage");
        btn.onClick.AddListener(delegate { StartCoroutine("LoadImage"); });
    }

    IEnumerator LoadImage()
    {
        // With currentImage at 0, the URL ends in img1.png, so file numbering starts at 1.
        string url = this.baseUrl + this.imgPath + (currentImage + 1).ToString() + ".png"; 
        UnityWebRequest request = UnityWebRequestTexture.GetTexture(url);
        yield return request.SendWebRequest();

        if (request.result == UnityWebRequest.Result.Success)
        {
            // A failed request leaves the counter unchanged, so the next click retries the same
            // file.
            currentImage++;
            Texture2D texture = DownloadHandlerTexture.GetContent(request);
            Rect rect = new Rect(0, 0, texture.width, texture.height);
            Vector2 pivot = new Vector2(texture.width / 2f, texture.height / 2f);
            Sprite sprite = Sprite.Create(texture, rect, pivot);
            img.sprite = sprite;

            inputText.placeholder.GetComponent<Text>().text = url;

            if (currentImage >= 4)
            {
                btn.GetComponentInChildren<Text>().text = "Fim";
            }
        }
    }
}
