/*
 * Pairs a source board position with a destination position.
 */
using UnityEngine;

public class Teleport {

	public GamePosition sourse;
	public GamePosition destination;

	public Teleport(GamePosition _sourse, GamePosition _destination) {
		sourse = _sourse;
		destination = _destination;
	}

}
