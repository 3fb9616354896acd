/*
 * When an object named Player enters this trigger, the coroutine plays a sound and sets changed.
 * From then on, each physics step eases the camera's orthographic size toward targetZoom and its
 * position toward a fixed point, and four seconds later the sprite is swapped.
 */
using UnityEngine;
using System.Collections;

public class playerTrigger : MonoBehaviour
{
	public AudioSource audiosource;
	public SpriteRenderer spriteRenderer;
	public Sprite newSprite;
    public Camera cameraMain;
	public float targetZoom = 5f; // Docelowy rozmiar kamery
    public float speed = 30f;
	public float speed2 = 30f;
	public bool changed;
	void FixedUpdate() 
	{
        if (changed )
        {
        	 // Płynne dostosowanie orthographicSize kamery
	        float newOrthographicSize = Mathf.MoveTowards(cameraMain.orthographicSize, targetZoom, speed * Time.deltaTime);
	        cameraMain.orthographicSize = newOrthographicSize;

	        // Płynne dostosowanie pozycji kamery
	        Vector3 targetPosition = new Vector3(-6.59f, 0f, -1f);
	        float moveSpeed = speed2 * Time.deltaTime;
	        cameraMain.transform.position = Vector3.MoveTowards(cameraMain.transform.position, targetPosition, moveSpeed);
        }

	}
	private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.name=="Player")
        {
           StartCoroutine(Akcja());
        }
    }

	public void ChangeSprite()
	{
    spriteRenderer.sprite = newSprite;
	}
	
	private IEnumerator Akcja()
	{
        audiosource.Play();
        changed = true;
        yield return new WaitForSeconds(4.0f);
        ChangeSprite();
    }
	
	public void Zoom()
    {
	   // Shifts the camera 6.52 units left of wherever it currently is, so repeated calls keep
	   // moving it further.
	   Vector3 newPosition = cameraMain.transform.position + new Vector3(-6.52f, 0f, 0f);
    cameraMain.transform.position = newPosition;
    }
}
