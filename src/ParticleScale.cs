/*
 * Multiplies the legacy particle emitter's sizes and velocities by one factor, once at Start.
 */
using UnityEngine;

// ParticleScale (Scripts/Particles)
// Scales an ellipsoid particle emitter's properties through the inspector.

public class ParticleScale : MonoBehaviour
{

	public float particleScale;

	// Constructor
	public ParticleScale() {
		particleScale = 1;
	}
	
	void Start ()
	{
		// The values are multiplied only once, so later edits to particleScale have no effect;
		// with a scale of 2, a minSize of 0.5 becomes 1.
		particleEmitter.minSize = particleEmitter.minSize * particleScale;
		particleEmitter.maxSize = particleEmitter.maxSize * particleScale;

		particleEmitter.worldVelocity = particleEmitter.worldVelocity * particleScale;
		particleEmitter.localVelocity = particleEmitter.localVelocity * particleScale;
		particleEmitter.rndVelocity = particleEmitter.rndVelocity * particleScale;

		// Angular speeds are scaled by the same factor as linear ones, so the particles spin
		// proportionally faster or slower.
		particleEmitter.angularVelocity = particleEmitter.angularVelocity * particleScale;
		particleEmitter.rndAngularVelocity = particleEmitter.rndAngularVelocity * particleScale;
	}


	
	void Update ()
	{}
} 
