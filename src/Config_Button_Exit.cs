/*
 * Keeps Controller.showingQuestion true while this dialog exists; a press or an Escape release
 * clears the flag and destroys the dialog's parent object.
 */
using UnityEngine;

public class Config_Button_Exit : MonoBehaviour 
{
    
    void Start()
	{
        Controller.showingQuestion = true;
	}

    void Button()
    {
        audio.Play();
        Controller.showingQuestion = false;
        Destroy(transform.parent.gameObject);
    }
	
	void Update()
	{
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Controller.showingQuestion = false;
            Destroy(transform.parent.gameObject);
        }
    }
	

}
