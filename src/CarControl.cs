using UnityEngine;
using pumpkin.display;
using pumpkin.swf;
using pumpkin.events;

/// <summary>
/// Esta clase se encarga del control del auto; sus atributos son las caracteristicas del auto.
/// </summary>
public class CarControl : MonoBehaviour {
	
	public GameObject car;
	public GameObject carroseria;
	public GameObject ruedaDelanteLeft;
	public GameObject ruedaDelanteRight;
	public GameObject wheelFL;
	public GameObject wheelFR;
	public GameObject ruedaTrasera;
	public GameObject cameraAmbiente;
	public GameObject lejaniaCamera;
	private Transform carReal;
	private bool movingLeft = false; //booleano que avisa si el auto se mueve hacia la izq
	private bool movingRight = false; //booleano que avisa si el auto se mueve hacia la der
	private bool frenado = false; //booleano que avisa si el auto se está frenando
	public float maxVel; //velocidad máxima
	public float minDobladaNormal = 0.4f; // Para interpolation curve, vel min debería ser igual a aceleration
	public float maxDobladaNormal = 1.2f; // Para interpolation curve, vel max debería ser igual a maxVelocity
	private float lejaniaCameraInicial; //zoom inicial de la camara
	private float angleCarInicial;
	private float maxLejaniaCar;
	private float maxLejaniaCamera = 0.7f;
	public float aceleration = 0.05f; //valor en el que se aumenta la velocidad actual
	public float acelerationMin = 0.05f; //valor base de la aceleracion.
	public float acelerationMid = 0.007f; //valor en el que se aumenta la velocidad actual
	public float acelerationMax = 0.1f;
	public float velActual; //velocidad actual.
	private float anguloRuedaActual = 0f; //angulo actual de las ruedas delanteras.
	private float anguloCarActual = 0f; //angulo actual del auto.
	private float anguloLevantadaCarActual; //angulo actual de la levantada del auto por micro giros.
	private float AnguloCameraActual = 0f; //angulo actual de la cámara.
	private float LevantadaActual = 0f;
	private float TiritonActual = 0f;
	public ParticleSystem lluvia;
	private float velFrenada = 3f;
	private float anguloDobladaRueda = 20f; //el angulo de doblada de las ruedas por cada click
	private float anguloDobladaCar = 4f; //el angulo de doblada del auto por cada click
	private float anguloLevantadaCar = 2f;
	private float anguloDobladaCamera = 5f;
	private float movtiriton = -0.002f; //el valor del tileteo del auto
	private float anguloLevantadaAcelerar = 3f; //el angulo de inclinación del auto al acelerar;
	private float frenada = 1f; //el factor de frenado del auto;
	private bool enDerrape = false; //indica si estamos en derrape o no.
	//PERMANENTES DE DERRPE
	private float desaceleracionFrenadoDerrape = 0.35f; //cuando estamos en derrape estando a alta velocidad
	private float multiDerrape = 2.7f; //cuanto nos afecta el derrape
	public float maxDerrapeVel = 35f; //la rapidez mínima con la que se desacelera el auto al hacerce un derrape a alta velocidad
	private float extraDobladaDerrape = 35f; //los angulos de derrape adicionales en grados;
	private float tFreno = 0f; //el instante en que tocamos el freno
	public Transform centerOfMass;
	private CarSoundManager soundManager; //clase que se encarga de los sonidos de los autos;
	
	public ParticleSystem pLeft;
	public ParticleSystem pRight;
	public ParticleSystem pFLeft;
	public ParticleSystem pFRight;
	private bool enChoqueBorde = false;
	private int corregirGiro = 0;
	public Transform lookParticles;
	
	public TrailRenderer pRuedaRight;
	public TrailRenderer pRuedaLeft;
	public TrailRenderer pRuedaFRight;
	public TrailRenderer pRuedaFLeft;
	
	private bool emitLeft = false;
	private bool emitRight = false;
	private float tiempoFinDerrape;
	
	private ShakeCamera cameraShake;
	private bool restAngle = false;
	private float pendienteDoblada;
	private float pendienteLejaniaCamara;

	private bool particulasVel = false;
	public ParticleSystem particulasVelocidad;
	public ParticleSystem particulasChoqueL;
	public ParticleSystem particulasChoqueR;
	public ParticleSystem nucleoChoqueL;
	public ParticleSystem nucleoChoqueR;
	
	public Animation animacionSirena;
	public MeshRenderer meshSirena;
	public AudioSource sonidoSirena;
	public MeshRenderer lucesAutoDelanteras;
	private GameObject autoRival;
	private AudioSource sonidoPass;
	public UniSwfControl perdiste; 
	public bool ganaste = false;
	public Transform helicoptero;
	protected AbstractGoTween _tween;
	private Vector3 cameraAmbientePos;
	private float velAux;
	public Renderer luzFreno;
	public Renderer luzNoche;
	private float factorPista;
	
	public AudioSource sonidoReady;

	/// <summary>
	/// Undoes one frame of a blocked turn at 60 degrees per second. The request is cleared after a
	/// single use, so it must be raised again every frame.
	/// </summary>
	private void corregirGiroMetodo(){
			
			//Se corrige en donde quedaria igual no como al inicio, sino que al borde izq o der de la pista
			if(corregirGiro > 0){
				//Corregir a der
				if(corregirGiro == 1){
					transform.Rotate(0f, -staticVars.deltaTime * 60, 0f);
				//Corregir a izq
				}else if(corregirGiro == 2){
					transform.Rotate(0f, staticVars.deltaTime * 60, 0f);
				}
				
				corregirGiro = 0;
			}
		}
	
	/// <summary>
	/// Knock-back from a crash, applied at velChoqueBorde units per second. When less than one step
	/// remains, the rest is applied at once and the crash state ends, which switches off the crash
	/// smoke for that side.
	/// </summary>
	void interpolaChoque(){
		float vel = staticVars.deltaTime * staticVars.velChoqueBorde;
		if(staticVars.velVector.x >= vel){
			staticVars.carReal.Translate(vel,0f,0f);
			staticVars.velVector.x -= vel;
		}else if(staticVars.velVector.x <= -vel){
			staticVars.carReal.Translate(-vel,0f,0f);
			staticVars.velVector.x += vel;
		}else{
			staticVars.carReal.Translate(staticVars.velVector.x,0f,0f);
			// Track progress keeps creeping forward while the car is being knocked back. The step
			// is scaled by factorPista and the 1.3 speed divisor.
			staticVars.porcentajeActual += 0.000015f / factorPista * staticVars.deltaTime * 60 / 1.3f;
			staticVars.velVector.x = 0;
			staticVars.velVector.y = 0;
			staticVars.velVector.y = 0;
			enChoqueBorde = false;
			staticVars.enChoque = false;
			if(staticVars.lado == "izq"){
				particulasChoqueL.enableEmission = false;
				nucleoChoqueL.enableEmission = false;
			}else if(staticVars.lado == "der"){
				particulasChoqueR.enableEmission = false;
				nucleoChoqueR.enableEmission = false;
			}
		}
		//IMPORTANTE! Aqui se interpola el movimiento en Y y en Z
		if(enChoqueBorde){
			staticVars.porcentajeActual += 0.000015f / factorPista * staticVars.deltaTime * 60 / 1.3f;
			if(staticVars.velVector.y >= vel){
				// Yaw knock-back turns 7 degrees for each unit of velVector.y it uses up.
				staticVars.carReal.Rotate(0f,vel * 7f, 0f);
				staticVars.velVector.y -= vel; 
			}else if(staticVars.velVector.y <= -vel){
				staticVars.carReal.Rotate(0f,-vel * 7f, 0f);
				staticVars.velVector.y += vel; 
			}
		}
	}

	void Start(){
		GameObject.Find("META-Goal").GetComponent<meta>().car = this;
		sonidoReady = GameObject.Find("ready").GetComponent<AudioSource>();
		_tween = null;
		staticVars.carControlClase = this;
		
		staticVars.maxVel = maxVel;
		
		// Ratio of the current track's length to the length at index 7, with currentLevel counted
		// from 1. For example, lengths of 500 and 1000 give 0.5, which doubles the progress step
		// added in interpolaChoque.
		factorPista = (staticVars.largoPistas[staticVars.currentLevel - 1] * 100) / staticVars.largoPistas[7] / 100;
		
		// Turn rate falls linearly from maxDobladaNormal at speed "aceleration" to
		// minDobladaNormal at maxVel. With maxVel 80 this gives (0.4 - 1.2) / 79.95, about -0.01.
		// It uses the inspector value of aceleration, because aceleration is only reset to
		// acelerationMin further down. If maxVel equals aceleration, this divides by zero.
		pendienteDoblada = (minDobladaNormal - maxDobladaNormal) / (maxVel - aceleration);
		cameraShake = cameraAmbiente.GetComponent<ShakeCamera>();
		lejaniaCameraInicial = lejaniaCamera.transform.localPosition.z;
		angleCarInicial = car.transform.localRotation.eulerAngles.y;
		// From here on, maxLejaniaCamera holds an absolute z: the starting z minus the 0.7 offset.
		// It must run after lejaniaCameraInicial is read.
		maxLejaniaCamera = lejaniaCameraInicial - maxLejaniaCamera;
		maxLejaniaCar = angleCarInicial + extraDobladaDerrape;
		// The body starts rolled back by half the acceleration tilt, which GanaTiempo and the
		// brake release later balance out.
		LevantadaActual = -anguloLevantadaAcelerar / 2f;
		aceleration = acelerationMin;
		carReal = transform;
		staticVars.carReal = carReal;
		// Camera z change per degree of car yaw, spread over extraDobladaDerrape degrees. With the
		// defaults this is -0.7 / 35 = -0.02 per degree.
		pendienteLejaniaCamara = (maxLejaniaCamera - lejaniaCameraInicial) / (maxLejaniaCar - angleCarInicial);
		
		lucesAutoDelanteras.enabled = false;
		
		soundManager = transform.FindChild("CarSounds").GetComponent<CarSoundManager>();
		rigidbody.centerOfMass = centerOfMass.localPosition;
	}
	
	public void inicializaCamara(){
	}
	
	/// <summary>
	/// Case 1 plays the ready sound and pans the camera back to cameraAmbientePos. When the pan
	/// finishes, case 2 opens the start.
	/// </summary>
	public void finNewPaneo(int tipo){
		Debug.Log("EJECUTO ESTA WEA PO!!! ");
		switch(tipo){
		//Paneo para delante
			case 1:
				sonidoReady.Play();
				_tween = Go.to(cameraAmbiente.transform,1.5f,new GoTweenConfig().position(cameraAmbientePos).setEaseType(GoEaseType.SineIn));
				_tween.setOnCompleteHandler(c => {
					finNewPaneo(2);
				});
			break;
			case 2:
				staticVars.enInicio = true;
				staticVars.persecucionFlag = 1;
				break;
		}
	}

	/// <summary>
	/// The pan to the given point is started only once, while _tween is null. After that, every
	/// call keeps the camera turning toward the rival car.
	/// </summary>
	public void controlaCamara(int tipo, Vector3 llegada = default (Vector3)){
		switch(tipo){
			case 2:
				if(_tween == null){
					staticVars.persecucionFlag = -2;
					autoRival = GameObject.Find("rivalCarLookCenter");
					Debug.Log("Q PASAAAAAAAAAAAAAAAAAAAA " + staticVars.hitMC);
					
					_tween = Go.to(cameraAmbiente.transform,1f,new GoTweenConfig().position(llegada).setEaseType(GoEaseType.SineOut));
					Debug.Log("ENTRO AQUUI PO!!! ");
				}
				Vector3 relativePos = autoRival.transform.position;
				Quaternion rotation = Quaternion.LookRotation(relativePos - cameraAmbiente.transform.position);
				cameraAmbiente.transform.rotation = Quaternion.Slerp(cameraAmbiente.transform.rotation,rotation,Time.deltaTime * 6f);
			break;
		}
		// Speed stays at 0 while a saved speed is waiting in velAux.
		if(velAux != 0){
			velActual = 0f;
		}
	}
	
	/// <summary>
	/// Removes the hit clip when its "fin" frame script fires.
	/// </summary>
	private void finMsgMC(CEvent e){
		staticVars.hitMC.stop();
		staticVars.stage2D.removeChild(staticVars.hitMC);
	}
	
	/// <summary>
	/// Resets time scale. Case 0 pans forward and then runs case 1, which restores the saved speed
	/// and plays the hit and energy clips.
	/// </summary>
	private void finPaneo(int tipo){
		Time.timeScale = 1f;
		staticVars.persecucionFlag = 0;
		switch(tipo){
		//Paneo para delante
			case 0:
				_tween = Go.to(cameraAmbiente.transform,0.6f,new GoTweenConfig().position(cameraAmbientePos).setEaseType(GoEaseType.SineIn));
				_tween.setOnCompleteHandler(c => {
					finPaneo(1);
				});
			break;
			//Paneo para atrás
			case 1:
				staticVars.persecucionFlag = 2;
				velActual = velAux;
				velAux = 0f;
				_tween = null;
				staticVars.stage2D.addChild(staticVars.hitMC);
				staticVars.hitMC.gotoAndPlay(2);
				staticVars.hitMC.addFrameScript("fin", finMsgMC);
				staticVars.energiaMC.gotoAndPlay(2);
			break;
		}
	}

	void lookParticlesFunc(){
		pFLeft.transform.LookAt(lookParticles);
		pFRight.transform.LookAt(lookParticles);
		pLeft.transform.LookAt(lookParticles);
		pRight.transform.LookAt(lookParticles);
	}
	
	/// <summary>
	/// Same changes as releasing the brake.
	/// </summary>
	public void GanaTiempo(){
		staticVars.touchFrenoDer = 0;
		staticVars.touchFrenoIzq = 0;
		frenada = 1f;
		LevantadaActual -= anguloLevantadaAcelerar;
		restAngle = false;
		frenado = false;
		if (velActual == 0f) {
			LevantadaActual += anguloLevantadaAcelerar/2;
		}
	}
	
	void Update(){
		// On a loss, the car brakes at four times normal strength, applied only once.
		if(perdiste.lose && !frenado){
					frenada = -velFrenada * 4f;
					LevantadaActual += anguloLevantadaAcelerar;
					restAngle = true;
					frenado = true;
				}
		// On a win, a soft brake and the finish HUD are reapplied every frame until the car stops.
		if(ganaste){
			perdiste.win = true;
			frenada = -1.3f;
			if (!frenado) {
				LevantadaActual += anguloLevantadaAcelerar;
				restAngle = true;
				frenado = true;
			}
			perdiste.changeHud("FINISH!");
			staticVars.showWorldMap = true;
		}
		
		// All helpers read this smoothed delta, so it must be set before they run.
		staticVars.deltaTime = Time.smoothDeltaTime;

		// The flag makes the emission toggle only when speed crosses 68, not on every frame.
		if(!particulasVel){
			if(velActual >= 68f){
				particulasVelocidad.enableEmission = true;
				particulasVel = true;
			}
		}else if(particulasVel){
			if(velActual < 68f){
				particulasVelocidad.enableEmission = false;
				particulasVel = false;
			}
		}
		
		
		
		lookParticlesFunc();
		
		//REAJUSTE
		
		corregirGiroMetodo();
		
		// After a cactus crash (type 7), speed follows the value in staticVars every frame.
		if(staticVars.tipoChoque == 7){
			velActual = staticVars.velocidadAuto;
		}
		
		// Speed is held at 0 until the race starts.
		if(staticVars.inicioCarrera){
			velActual = 0f;
		}
		
		// When another component has written a new speed, this frame plays the crash effects and
		// adopts that speed. Otherwise this class publishes its own speed.
		if(!staticVars.cambiarVelocidad){
			staticVars.velocidadAuto = velActual;
		}else{
			staticVars.cambiarVelocidad = false;
			soundManager.PlayCrash();
			if(staticVars.lado == "der" || staticVars.lado == "espDer"){
				particulasChoqueR.enableEmission = true;
				nucleoChoqueR.enableEmission = true;
			}else if(staticVars.lado == "izq" || staticVars.lado == "espIzq"){
				particulasChoqueL.enableEmission = true;
				nucleoChoqueL.enableEmission = true;
			}
			if(!cameraShake.Shaking){
				switch(staticVars.tipoChoque){
					//si choca con un autito rival
					case 1:
						cameraShake.DoShake(0.06f);
						break;
					//si choca o un objeto del borde
					case 2:
						cameraShake.DoShake(0.2f);
						break;
					//si choca con paredonGrande
					case 3:
						cameraShake.DoShake(0.3f);
						break;
					//si choca con bumpLargo
					case 4:
						cameraShake.DoShake(0.45f);
						break;
					//si choca con bump
					case 5:
						cameraShake.DoShake(0.45f);
						break;
					//si choca con cactus
					case 6:
						cameraShake.DoShake(0.5f);
						staticVars.carControlClase = this;
						staticVars.tipoChoque = 7;
						break;
				}
			}
			velActual = staticVars.velocidadAuto;
			// Types 6 and 7 do not start the sideways knock-back.
			if(staticVars.tipoChoque < 6){
				enChoqueBorde = true;
				staticVars.enChoque = true;
			}
			// A crash cancels the drift and takes back the extra drift angle that was added for
			// the held direction.
			if(enDerrape){
				tFreno = 0f;
				enDerrape = false;
				tiempoFinDerrape = Time.time;
				staticVars.enDerrape = false;
				if(movingLeft)
					anguloCarActual += extraDobladaDerrape;
				if(movingRight)
					anguloCarActual -= extraDobladaDerrape;
				soundManager.StopSkid();
			}
		}
		if (staticVars.autoFrenoEnSeco) {
			velActual = 0f;
			if (staticVars.winFlag) {
				ganaste = true;
			}
		}
		if(enChoqueBorde){
			interpolaChoque();
		}else{
			
			//AQUI TODO EL TEMA DE CONDUCCION
			
			if(staticVars.tipoChoque < 6){
				if(staticVars.lado == "izq"){
					particulasChoqueL.enableEmission = false;
					nucleoChoqueL.enableEmission = false;
				}else if(staticVars.lado == "der"){
					particulasChoqueR.enableEmission = false;
					nucleoChoqueR.enableEmission = false;
				}	

				// A fast drift bleeds off 0.35 for each 60 fps frame instead of accelerating,
				// until speed drops to maxDerrapeVel.
				if(enDerrape && !frenado && velActual > maxDerrapeVel){
					velActual -= desaceleracionFrenadoDerrape * staticVars.deltaTime * 60;
					staticVars.velocidadAuto = velActual;
				}else{
					if(!staticVars.pcVersion) {
						// On touch, acceleration always runs. frenada sets its sign and size: 1
						// accelerates, -3 brakes, -12 on losing, and -1.3 on winning.
						velActual += aceleration * staticVars.deltaTime * 60 * frenada;
					} else {
						if(!frenado && (Input.GetKey(KeyCode.UpArrow) || Input.GetKey(KeyCode.X))) {
							if(!frenado) {
								velActual += aceleration * staticVars.deltaTime * 60 * frenada;
							}
						} else {
							if(!frenado){
								if(velActual > 0){
									velActual -= aceleration * staticVars.deltaTime * 60 * frenada;
								}else{
									velActual = 0f;
								}
							}else{
								if(velActual > 0){
									velActual += aceleration * staticVars.deltaTime * 60 * frenada;
								}else{
									velActual = 0f;
								}
							}

						}
					}
					
					
					// Acceleration band by thirds of maxVel. For example, with maxVel 90, speeds
					// above 60 use the max band, above 30 the mid band, and anything lower the min
					// band.
					if(velActual > maxVel * 0.6666667f){
						aceleration = acelerationMax;
					}else if(velActual > maxVel/3){
						aceleration = acelerationMid;
					}else{
						aceleration = acelerationMin;
					}
					
					staticVars.velocidadAuto = velActual;
				}
				//si nos pasamos de rosca, ajustamos la velocidad
				if(velActual > maxVel){
					velActual = maxVel;
					staticVars.velocidadAuto = velActual;
				}else if(velActual < 0){
					velActual = 0;
					staticVars.velocidadAuto = velActual;
				}
			}
		}
		
		//mueve el auto hacia delante según la velocidad actual
		transform.rigidbody.AddForce(0f,200000f,0f);
		
		// Forward movement uses speed divided by 1.3 per second, the same divisor as the progress
		// step.
		transform.Translate(0f, 0f, velActual * staticVars.deltaTime / 1.3f);

		// The camera rig only follows the car at the start or once chase mode has reached
		// conduccionVal.
		if(staticVars.enInicio || staticVars.persecucionFlag >= staticVars.conduccionVal) {
			cameraAmbiente.transform.position = transform.position;
		}
		
		if(staticVars.persecucionFlag >= staticVars.conduccionVal) {
			cameraAmbiente.transform.rotation = Quaternion.Lerp(cameraAmbiente.transform.rotation, transform.rotation, 4 * Time.deltaTime);
		}
		
		//igual a las ruedas traseras.
		ruedaTrasera.transform.Rotate(velActual/3f, 0f, 0f);
		
		//igual a las ruedas delanteras.
		wheelFL.transform.Rotate(velActual/3f, 0f, 0f);
		wheelFR.transform.Rotate(velActual/3f, 0f, 0f);
		
		//IZQUIERDA		
		//si estamos apretando la izquierda (touchIzq=2) y no lo estabamos presionando antes seteamos los angulos para que se muevan suavemente en esa direccion
		if(!movingLeft && staticVars.persecucionFlag >= staticVars.conduccionVal){
			
			//CONTROL POR TECLADO
			if (Input.GetKeyDown(KeyCode.LeftArrow) || staticVars.touchIzq == 1) {
								
				staticVars.touchIzq = 2;
				
				anguloRuedaActual -= anguloDobladaRueda;
				anguloCarActual -= anguloDobladaCar;
				anguloLevantadaCarActual += anguloLevantadaCar;
				movingLeft = true;
				// Steering within 0.5 s of a brake press starts a drift.
				if(enDerrape || Time.time - tFreno < 0.5f){
					if(!enDerrape){
						soundManager.PlaySkid();
						enDerrape = true;
						staticVars.enDerrape = true;
					}
					anguloCarActual -= extraDobladaDerrape;
				}
			}
		}
		//igual pero hacia la derecha.
		if(!movingRight && staticVars.persecucionFlag >= staticVars.conduccionVal){
			//CONTROL POR TECLADO
			if (Input.GetKeyDown(KeyCode.RightArrow) || staticVars.touchDer == 1) {
			
				
				staticVars.touchDer = 2;
			
				anguloRuedaActual += anguloDobladaRueda;
				anguloCarActual += anguloDobladaCar;
				anguloLevantadaCarActual -= anguloLevantadaCar;
				movingRight = true;
				if(enDerrape || Time.time - tFreno < 0.5f){
					if(!enDerrape){
						soundManager.PlaySkid();
						enDerrape = true;
						staticVars.enDerrape = true;
					}
					anguloCarActual += extraDobladaDerrape;
				}
			}
		}
		//si presionamos frenar (touchFrenoDer o touchFrenoIzq == 2) y no frenabamos antes actualizamos los valores para que se comience a frenar suavemente
		if(!frenado){
		
			//CONTROL POR TECLADO
			if (Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.Z) || staticVars.touchFrenoDer == 1 || staticVars.touchFrenoIzq == 1) {
				
				if(! luzFreno.renderer.enabled){
					luzFreno.renderer.enabled = true;
					Debug.Log("la prtendi po!!");
				}
				
				staticVars.touchFrenoIzq = 2;
				staticVars.touchFrenoDer = 2;
				frenada = -velFrenada;
				LevantadaActual += anguloLevantadaAcelerar;
				restAngle = true;
				frenado = true;
				
				// Above 34, a brake press toggles the drift. When it ends a drift, tFreno is moved
				// 3 s into the past so that steering straight afterwards cannot restart one.
				if(velActual > 34f){
					tFreno = Time.time;
					if(enDerrape){
						tFreno -= 3f;
					}
					enDerrape = !enDerrape;
					staticVars.enDerrape = enDerrape;
					if(enDerrape){
						if(movingLeft || movingRight){
							soundManager.PlaySkid();
							if(movingLeft)
								anguloCarActual -= extraDobladaDerrape;
							if(movingRight)
								anguloCarActual += extraDobladaDerrape;
						}else{
							enDerrape = false;
							staticVars.enDerrape = false;
							// Moving the end time back 0.4 s lets the smoke check further down
							// switch the smoke off on the very next frame.
							tiempoFinDerrape = Time.time - 0.4f;
							soundManager.StopSkid();
						}
					}else{
						enDerrape = false;
						staticVars.enDerrape = false;
						tiempoFinDerrape = Time.time - 0.4f;
						soundManager.StopSkid();
						if(movingLeft)
							anguloCarActual += extraDobladaDerrape;
						if(movingRight)
							anguloCarActual -= extraDobladaDerrape;
					}
				}
			}
		}
		//IGUAL QUE ARRIBA, PERO DEJANDO DE PRESIONAR LO MOVIMIENTOS HACIA LA IZQUIERDA
		if(movingLeft){
			
			//CONTROL POR TECLADO
			if (Input.GetKeyUp(KeyCode.LeftArrow) || staticVars.touchIzq == 3) {
				
				
				staticVars.touchIzq = 0;
				
				anguloRuedaActual += anguloDobladaRueda;
				anguloCarActual += anguloDobladaCar;
				anguloLevantadaCarActual -= anguloLevantadaCar;
				movingLeft = false;
				if(enDerrape)
					anguloCarActual += extraDobladaDerrape;
			}
		}
		//IGUAL PERO HACIA LA DERECHA
		if(movingRight){
			
			//CONTROL POR TECLADO
			if (Input.GetKeyUp(KeyCode.RightArrow) || staticVars.touchDer == 3) {
			
				
				staticVars.touchDer = 0;
				
				anguloRuedaActual -= anguloDobladaRueda;
				anguloCarActual -= anguloDobladaCar;
				anguloLevantadaCarActual += anguloLevantadaCar;
				movingRight = false;
				if(enDerrape)
					anguloCarActual -= extraDobladaDerrape;
			}
		}
		//IGUAL AL DE TOCAR FRENO, PERO DEJANDO DE APRETARLO
		if(frenado){
			
			//CONTROL POR TECLADO
			if (Input.GetKeyUp(KeyCode.Space) || Input.GetKeyUp(KeyCode.DownArrow) || Input.GetKeyUp(KeyCode.Z) || staticVars.touchFrenoDer == 3 || staticVars.touchFrenoIzq == 3) {
				
				if(luzFreno.renderer.enabled){
					luzFreno.renderer.enabled = false;
				}
				
				staticVars.touchFrenoDer = 0;
				staticVars.touchFrenoIzq = 0;
				frenada = 1f;
				LevantadaActual -= anguloLevantadaAcelerar;
				restAngle = false;
				frenado = false;
				// At a standstill, half of the brake tilt is given back. The other half is settled
				// by the restAngle check below.
				if (velActual == 0f) {
					LevantadaActual += anguloLevantadaAcelerar/2;
				}
			}
		}
		// restAngle ensures this half-tilt correction happens only once per stop.
		if (velActual == 0 && restAngle) {
			restAngle = false;
			LevantadaActual -= anguloLevantadaAcelerar/2;
		}
		//si nos estamos moviendo a la izquierda giramos el auto según la velocidad actual
		if(movingLeft){
			moveCarLeft();
		}
		//si hacemos lo mismo hacia la derecha
		if(movingRight){			
			moveCarRight();
		}
		//arreglamos algunos valores de los derrapes
		if(enDerrape){
			// The drift ends when the car is within one steer step of straight and not exactly one
			// direction is held, or when speed falls below 34.
			if((anguloCarActual <= anguloDobladaCar && anguloCarActual >= -anguloDobladaCar && ((!movingLeft && !movingRight) || (movingLeft && movingRight))) || (velActual < 34f)){
				tFreno = 0f;
				enDerrape = false;
				tiempoFinDerrape = Time.time;
				staticVars.enDerrape = false;
				if(movingLeft)
					anguloCarActual += extraDobladaDerrape;
				if(movingRight)
					anguloCarActual -= extraDobladaDerrape;
				soundManager.StopSkid();
			}
		}
		
		tweenCar();
		// Once the car has stopped after a loss or a win, this component turns itself off.
		if(velActual == 0 && perdiste.lose){
			Debug.Log("PERDISTE REAL");
			perdiste.changeHud("GAME OVER");
			staticVars.showWorldMap = false;
			this.enabled = false;
		}
		if(velActual == 0 && ganaste){
			Debug.Log("GANASTE");
			this.enabled = false;
		}
	}
	
	//gira el auto según la velocidadActual, con algunos valores especificos según la velocidad actual
	void moveCarLeft(){
		// Turning left is free unless sinGiro is 2: then the left turn is blocked and a
		// one-frame counter-rotation is queued instead.
		if(staticVars.sinGiro != 2){
			float vel = 0f;
			if(velActual > aceleration){
				// Turn rate in degrees per second. Using the slope above with maxVel 80, speed
				// 0.05 gives 1.2 * 60 = 72, and speed 80 gives 0.4 * 60 = 24. While drifting, the
				// rate is multiplied by 2.7.
				vel = (pendienteDoblada * (velActual - aceleration) + maxDobladaNormal) * 60f;
			}
			if(!enDerrape){
				transform.Rotate(0f, -vel * staticVars.deltaTime, 0f);
			}else{
				transform.Rotate(0f, -vel * multiDerrape * staticVars.deltaTime, 0f);
			}
		}else if(staticVars.sinGiro == 2){
			corregirGiro = 2;
		}
	}
	
	//igual hacia la derecha
	void moveCarRight(){
		// When sinGiro is 1, the right turn is blocked and the counter-rotation is queued instead.
		if(staticVars.sinGiro != 1){
			float vel = 0f;
			if(velActual > aceleration){
				vel = (pendienteDoblada * (velActual - aceleration) + maxDobladaNormal) * 60f;
			}
			if(!enDerrape){
				transform.Rotate(0f, vel * staticVars.deltaTime, 0f);
			}else{
				transform.Rotate(0f, vel * multiDerrape * staticVars.deltaTime, 0f);
			}
		}else if(staticVars.sinGiro == 1){
			corregirGiro = 1;
		}
	}

	//movimientos del auto, talves para darle un toque de animacion
	void tweenCar(){
		// factorLS is a fixed 20 degrees per second. factorVel scales with speed and equals
		// factorLS at speed 50.
		float factorLS = staticVars.deltaTime * 20f;
		float factorVel = staticVars.deltaTime * 20f * velActual / 50f;
		
		//lentitud en el trayecto, segun grados del driento relativa a la direccion inicial
		float pendiente = pendienteLejaniaCamara * (car.transform.localRotation.eulerAngles.y - angleCarInicial) + lejaniaCameraInicial;
		if(pendiente > lejaniaCameraInicial){
			pendiente = (lejaniaCameraInicial * 2) - pendiente;
		}
		
		lejaniaCamera.transform.localPosition = new Vector3(lejaniaCamera.transform.localPosition.x, lejaniaCamera.transform.localPosition.y, pendiente);
		
		//movemos algunas cosas segun la velocidad
		if(velActual == 0 || frenado){
			if(TiritonActual <= movtiriton){
				carroseria.transform.localPosition = new Vector3(carroseria.transform.localPosition.x, carroseria.transform.localPosition.y + factorLS / 100f, carroseria.transform.localPosition.z);	
				TiritonActual += factorLS / 100f;
				if(TiritonActual > movtiriton){
					movtiriton = -movtiriton;
				}
			}else if(TiritonActual >= movtiriton){
				carroseria.transform.localPosition = new Vector3(carroseria.transform.localPosition.x, carroseria.transform.localPosition.y - factorLS / 100f, carroseria.transform.localPosition.z);	
				TiritonActual -= factorLS / 100f;
				if(TiritonActual < movtiriton){
					movtiriton = -movtiriton;
				}
			}
		}else if(velActual < maxVel / 2f){
			if(TiritonActual <= movtiriton * 5f){
				carroseria.transform.localPosition = new Vector3(carroseria.transform.localPosition.x, carroseria.transform.localPosition.y + factorVel / 20f, carroseria.transform.localPosition.z);	
				TiritonActual += factorVel / 20f;
				if(TiritonActual > movtiriton * 5f){
					movtiriton = -movtiriton;
				}
			}else if(TiritonActual >= movtiriton * 5f){
				carroseria.transform.localPosition = new Vector3(carroseria.transform.localPosition.x, carroseria.transform.localPosition.y - factorVel / 20f, carroseria.transform.localPosition.z);	
				TiritonActual -= factorVel / 20f;
				if(TiritonActual < movtiriton * 5f){
					movtiriton = -movtiriton;
				}
			}
		}else{
			if(TiritonActual <= movtiriton * 8f){
				carroseria.transform.localPosition = new Vector3(carroseria.transform.localPosition.x, carroseria.transform.localPosition.y + factorVel / 200f, carroseria.transform.localPosition.z);	
				TiritonActual += factorVel / 200f;
				if(TiritonActual > movtiriton * 8f){
					movtiriton = -movtiriton;
				}
			}else if(TiritonActual >= movtiriton * 8f){
				carroseria.transform.localPosition = new Vector3(carroseria.transform.localPosition.x, carroseria.transform.localPosition.y - factorVel / 200f, carroseria.transform.localPosition.z);	
				TiritonActual -= factorVel / 200f;
				if(TiritonActual < movtiriton * 8f){
					movtiriton = -movtiriton;
				}
			}
		}
			
		
		//movemos las ruedas delanteras
		if(anguloRuedaActual >= factorLS * 4){
			ruedaDelanteLeft.transform.Rotate(0f, 0f, factorLS * 4f);
			ruedaDelanteRight.transform.Rotate(0f, 0f, factorLS * 4f);
			anguloRuedaActual -= factorLS * 4f;
		}else if(anguloRuedaActual <= -factorLS * 4){
			ruedaDelanteLeft.transform.Rotate(0f, 0f, -factorLS * 4f);
			ruedaDelanteRight.transform.Rotate(0f, 0f, -factorLS * 4f);
			anguloRuedaActual += factorLS * 4f;
		}
		
		//movemos el ángulo del auto
		if(!enChoqueBorde){
			if(anguloCarActual >= factorVel){
				car.transform.Rotate(0f, factorVel, 0f);
				anguloCarActual -= factorVel;
			}else if(anguloCarActual <= -factorVel){
				car.transform.Rotate(0f, -factorVel, 0f);
				anguloCarActual += factorVel;
			}
			// Beyond 8 degrees of pending yaw, an extra step four times as large is added to catch
			// up faster.
			if(anguloCarActual > anguloDobladaCar * 2 || anguloCarActual < -anguloDobladaCar * 2){
				if(anguloCarActual >= factorVel * 4){
					car.transform.Rotate(0f, factorVel * 4f, 0f);
					anguloCarActual -= factorVel * 4f;
				}else if(anguloCarActual <= -factorVel * 4){
					car.transform.Rotate(0f, -factorVel * 4f, 0f);
					anguloCarActual += factorVel * 4f;
				}
			}
		}else{
			if(anguloCarActual >= factorLS){
				car.transform.Rotate(0f, factorLS, 0f);
				anguloCarActual -= factorLS;
			}else if(anguloCarActual <= -factorLS){
				car.transform.Rotate(0f, -factorLS, 0f);
				anguloCarActual += factorLS;
			}
			if(anguloCarActual > anguloDobladaCar * 2 || anguloCarActual < -anguloDobladaCar * 2){
				if(anguloCarActual >= factorLS * 4){
					car.transform.Rotate(0f, factorLS * 4f, 0f);
					anguloCarActual -= factorLS * 4f;
				}else if(anguloCarActual <= -factorLS * 4){
					car.transform.Rotate(0f, -factorLS * 4f, 0f);
					anguloCarActual += factorLS * 4f;
				}
			}
		}
		
		
		
		// Smoke and trails switch on when the yaw passes 90 ± 8 degrees and speed is above 2. The
		// side is remembered so the effects are not reset every frame.
		if(!emitLeft && car.transform.localRotation.eulerAngles.y < 90f - anguloDobladaCar * 2f && velActual > 2f){
			emitRight = false;
			emitLeft = true;
			pFLeft.enableEmission = true;
			pFRight.enableEmission = false;
			pLeft.enableEmission = true;
			pRight.enableEmission = true;
			pRuedaFRight.enabled = true;
			pRuedaFLeft.enabled = true;
			pRuedaLeft.enabled = true;
			pRuedaRight.enabled = true;
		}else if(!emitRight && car.transform.localRotation.eulerAngles.y > 90f + anguloDobladaCar * 2f && velActual > 2f){
			emitLeft = false;
			emitRight = true;
			pFLeft.enableEmission = false;
			pFRight.enableEmission = true;
			pRight.enableEmission = true;
			pLeft.enableEmission = true;
			pRuedaFLeft.enabled = true;
			pRuedaFRight.enabled = true;
			pRuedaLeft.enabled = true;
			pRuedaRight.enabled = true;
		}else if(!enDerrape && Time.time - tiempoFinDerrape > 0.05){
			emitLeft = false;
			emitRight = false;
			pFLeft.enableEmission = false;
			pFRight.enableEmission = false;
			pLeft.enableEmission = false;
			pRight.enableEmission = false;
			pRuedaFLeft.enabled = false;
			pRuedaFRight.enabled = false;
			pRuedaLeft.enabled = false;
			pRuedaRight.enabled = false;
		}else if(car.transform.localRotation.eulerAngles.y > 90f - anguloDobladaCar * 2f && velActual > 2f && !emitRight){
			if(car.transform.localRotation.eulerAngles.y < 90f + anguloDobladaCar * 2f) {
				emitLeft = false;
				emitRight = false;
				pFLeft.enableEmission = false;
				pFRight.enableEmission = false;
			}
		}
		
		//levantadas del auto segun paises y derrapes
		if(anguloLevantadaCarActual >= factorVel){
			carroseria.transform.Rotate(factorVel, 0f, 0f);
			anguloLevantadaCarActual -= factorVel;
		}else if(anguloLevantadaCarActual <= -factorVel){
			carroseria.transform.Rotate(-factorVel, 0f, 0f);
			anguloLevantadaCarActual += factorVel;
		}
		
		if(LevantadaActual >= factorLS / 3f){
			carroseria.transform.Rotate(0f, 0f, factorLS / 3f);
			LevantadaActual -= factorLS / 3f;
		}else if(LevantadaActual <= -factorLS / 3f){
			carroseria.transform.Rotate(0f, 0f, -factorLS / 3f);
			LevantadaActual += factorLS / 3f;
		}
		
		//movemos la camara
		if(movingLeft && !movingRight){
			// Camera roll grows with speed, up to 5 degrees at maxVel.
			AnguloCameraActual = anguloDobladaCamera * velActual / maxVel;
		}else if(!movingLeft && movingRight){
			AnguloCameraActual = -anguloDobladaCamera * velActual / maxVel;
		}else{
			AnguloCameraActual = 0f;
		}
		
		float anguloLejaniaCamera = lejaniaCamera.transform.rotation.eulerAngles.z;
		
		// Both angles are shifted by 250 and wrapped at 360 so the comparison avoids the jump at
		// 0. For example, -5 and 355 both become 245.
		AnguloCameraActual += 250f;
		AnguloCameraActual %= 360f;
		
		anguloLejaniaCamera += 250f;
		anguloLejaniaCamera %= 360f;
		
		if(AnguloCameraActual > anguloLejaniaCamera + factorLS / 2f){
			lejaniaCamera.transform.Rotate(0f, 0f, factorLS / 2f);
		}else if(AnguloCameraActual < anguloLejaniaCamera - factorLS / 2f){
			lejaniaCamera.transform.Rotate(0f, 0f, -factorLS / 2f);
		}
		
		
		
	}
}
