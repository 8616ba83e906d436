using UnityEngine;

/// <summary>
/// Car-selection scene (build index 8). Each car button leaves exactly its own Manager.CarNNSelected
/// true: Manager lets the lowest-numbered true flag win, so a later choice must clear an earlier one.
/// </summary>
public class CarSelection : MonoBehaviour {

	public void Car01(){
		Select (1);
	}
	public void Car02(){
		Select (2);
	}
	public void Car03(){
		Select (3);
	}
	public void Car04(){
		Select (4);
	}
	public void Car05(){
		Select (5);
	}

	void Select(int car){
		Manager.Car01Selected = car == 1;
		Manager.Car02Selected = car == 2;
		Manager.Car03Selected = car == 3;
		Manager.Car04Selected = car == 4;
		Manager.Car05Selected = car == 5;
	}

	/// <summary>
	/// Goes on to scene 2, the scene that Manager.nextbtn() loads for the next race.
	/// </summary>
	public void playbtn(){
		Application.LoadLevel (2);
	}
}
