using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;

/// <summary>
/// Drives the panel flow: welcome, then either invalid, incomplete or warning, then checkboxes,
/// then finished. Each handler turns one panel off and the next one on.
/// </summary>
public class Listeners : MonoBehaviour
{
	public GameObject welcomePanel;
	public GameObject checkboxPanel;
	public GameObject invalidPanel;
	public GameObject incompletePanel;
	public GameObject finishedPanel;
	public GameObject warningPanel;
	public GameObject warningTooglePanel;
	private Input_File_Manager manager;
	private Output_File_Manager output_manager;
	public void loadFile_WelcomePanel()
	{
		// The button is disabled while the file dialog and parsing run, so a second click cannot
		// start another load; it is re-enabled at the end on every path.
		Button button = welcomePanel.transform.Find("Button").GetComponent<Button>();
		button.enabled = false;
		manager = new Input_File_Manager(invalidPanel, welcomePanel, incompletePanel, warningPanel);
		manager.openFile();
		// If the user backed out of the file dialog, nothing changes and the welcome panel stays
		// as it is.
		if(!manager.startover)
		{
			if (manager.m_state)
			{
				// When this returns false, the manager has already shown the incomplete panel,
				// which continues in ok_action_incompletePanel or cancel_action_incompletePanel.
				if (manager.processFile())
				{
					//Prendemos el panel de las cajitas
					checkboxPanel.SetActive(true);
				}
				else //Si no, no me ha cambiado de estado el archivo leido y se quedo normalmente en el panel incompletePanel
				{
					Debug.Log("Todo ok");
				}
			}
			else
			{
				warningPanel.SetActive(true);
			}
			
		}
		
		button.enabled = true;

	}
	//ESTE ES EL OYENTE DEL PANEL DE INVALIDO, SI SE LE DA OK REGRESAMOS AL PRINCIPIO, ES DECIR, HAY QUE PRENDER EL PANEL DE WELCOME
	//Y APAGAR EL DE INVALIDO
	public void ok_action_invalidPanel()
	{
		invalidPanel.SetActive(false);
		warningPanel.SetActive(false);
		welcomePanel.SetActive(true);
	}
	public void ok_action_warningtogglePanel()
	{
		warningTooglePanel.SetActive(false);
		checkboxPanel.SetActive(true);
	}


	//ESTE OYENTE ES EL CANCEL DE CHECKBOX, SIMPLEMENTE SE DEBE DE APAGAR EL PANEL 2 Y REGRESAR EL PRIMER PANEL, YA NO SE PROCESA EL ARCHIVO
	public void cancel_action_panelCheckBoxes()
	{
		checkboxPanel.SetActive(false);
		welcomePanel.SetActive(true);
	}
	//ESTE ES EL OK DE CHECKBOX, SE TIENEN QUE TOMAR LOS DATOS SELECCIONADOS DEL PANEL ACTUAL Y PASARSELOS AL MANEJADOR DE SALIDAS QUE ESTARÁ CONTROLANDO EL ARCHIVO DE SALIDA
	//LUEGO DE ESTO HAY QUE ABRIR EL PANEL COMPLETE, PERO SOLO SI HA SIDO EXITOSO EL PROCESO
	public void ok_action_panelCheckBoxes()
	{
		// Index order must match the order the toggles are read below, because Output_File_Manager
		// receives this array by position.
		bool[] toggles = new bool[7];
		if (checkboxPanel != null)
		{
			Debug.Log("Esta ok el panel");
		}
		// Finds the children by name, so renaming PanelGrande, Center, CheckBoxContainer or any
		// toggle in the scene breaks this lookup.
		GameObject checkBoxContainer = checkboxPanel.transform.Find("PanelGrande").Find("Center").Find("CheckBoxContainer").gameObject;
		if (checkBoxContainer != null)
		{
			Debug.Log("ENDUKJFPO");
		}
		Toggle toggle_aux = checkBoxContainer.transform.Find("toggle_Fe").GetComponent<Toggle>();
		toggles[0] = toggle_aux.isOn;
		toggle_aux = checkBoxContainer.transform.Find("toggle_cationPro").GetComponent<Toggle>();
		toggles[1] = toggle_aux.isOn;
		toggle_aux = checkBoxContainer.transform.Find("toggle_spinelGroup").GetComponent<Toggle>();
		toggles[2] = toggle_aux.isOn;
		toggle_aux = checkBoxContainer.transform.Find("toggle_prisms").GetComponent<Toggle>();
		toggles[3] = toggle_aux.isOn;
		toggle_aux = checkBoxContainer.transform.Find("toggle_dataValidation").GetComponent<Toggle>();
		toggles[4] = toggle_aux.isOn;
		toggle_aux = checkBoxContainer.transform.Find("toggle_separatedFiles").GetComponent<Toggle>();
		toggles[5] = toggle_aux.isOn;
		toggle_aux = checkBoxContainer.transform.Find("toggle_sumR").GetComponent<Toggle>();
		toggles[6] = toggle_aux.isOn;
		//Cuando se obtienen los datos de los toggles, se envian a un Output_File_Manager, el cual orquesta la creacion del archivo de salida
		//Antes del manejador, podemos hacer una validacion como tal, no se podría seguir con el proceso sin algún Toggle seleccionado
		if (atLeastOne(toggles))
		{
			// Built from the manager of the last loaded file, so a file must have been loaded
			// before this handler runs.
			output_manager = new Output_File_Manager(toggles, manager.getName(), finishedPanel, warningPanel);
			//Si no ocurrio ningun error procesando y guardando en archivos, podemos pasar a mostrar el panel Completed
			if (output_manager.m_state)
			{
				// Files are closed on both branches so no output file stays open after a failed
				// write setup.
				output_manager.writeInFiles(manager.getList(), toggles, manager.separatedByPuntoYComa(), manager.cambio);
				output_manager.closeFiles();
				checkboxPanel.SetActive(false);
				finishedPanel.SetActive(true);
			}
			else
			{
				output_manager.closeFiles();
				warningPanel.SetActive(true);
			}
		}
		else
		{
			// Reuses the shared warning panel and replaces its text each time it is shown.
			warningTooglePanel.transform.Find("text").GetComponent<TextMeshProUGUI>().text = "At least one option must be selected";
			warningTooglePanel.SetActive(true);
		}
	}
	bool atLeastOne(bool[] tog)
	{
		bool atLeastOne = false;



		for (int i = 0; i < tog.Length &&  !atLeastOne; i++)
		{
			atLeastOne = tog[i];
		}
		return atLeastOne;
	}

	//ESTE ES EL OYENTE DEL PANEL DE INCOMPLETO, SI CANCEL, VOLVER A PRENDER PANEL 1, CANCELAR SOLO REGRESAMOS
	public void cancel_action_incompletePanel()
	{
		Debug.Log("Oyente incomplete cancel");
		// Clearing m_state makes the abandoned file count as not ready.
		manager.m_state = false;
		manager.closeFile();
		incompletePanel.SetActive(false);
		welcomePanel.SetActive(true);
	}
	//ESTE ES EL OYENTE DEL PANEL DE INCOMPLETO, SI OK, VOLVER A PRENDER PANEL 2, OK SIGNIFICA QUE LE DIO PARA QUE LE SIGA CON LO AL ARCHIVO
	public void ok_action_incompletePanel()
	{
		Debug.Log("Oyente incomplete ok");
		// Continues processing the incomplete data before the options panel is shown.
		manager.finalstepprocessing();
		incompletePanel.SetActive(false);
		checkboxPanel.SetActive(true);
	}

	//ESTE ES EL OYENTE DEL PANEL COMPLETE, APAGAMOS EL PANEL COMPLETE Y PRENDEMOS NUEVAMENTE EL PRIMERO
	public void ok_action_completePanel()
	{
		finishedPanel.SetActive(false);
		welcomePanel.SetActive(true);
	}
	public void openFolder_CompletePanel()
	{
		// Uses the output manager from the last successful run, so it is only valid after the
		// finished panel has been reached.
		output_manager.openFolder();
	}
}
