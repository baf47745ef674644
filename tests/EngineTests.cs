using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EngineTests
{
	class Probe : MonoBehaviour
	{
		public List<string> calls = new List<string>();
		void Awake() { calls.Add("Awake"); }
		void OnEnable() { calls.Add("OnEnable"); }
		void Start() { calls.Add("Start"); }
		void Update() { if (!calls.Contains("Update")) calls.Add("Update"); }
		void OnDisable() { calls.Add("OnDisable"); }
		System.Collections.IEnumerator Later()
		{
			yield return new WaitForSeconds(1f);
			calls.Add("after 1 s at " + Time.time.ToString("F1"));
		}
	}

	[Fact]
	public void LifecycleRunsInOrderAndSendMessageReachesAScript()
	{
		using (Play play = new Play())
		{
			GameObject panel = new GameObject("Panel");
			panel.SetActive(false);
			Probe probe = panel.AddComponent<Probe>();
			Assert.Empty(probe.calls);
			panel.SetActive(true);
			Host.Step(0.1f);
			panel.SendMessage("Later");
			Host.Run(1.2f, 0.1f);
			panel.SetActive(false);
			Assert.Equal(new[] { "Awake", "OnEnable", "Start", "Update", "after 1 s at 1.1", "OnDisable" }, probe.calls);

			GameObject pop = new GameObject("MomentMessagePop");
			pop.SetActive(false);
			CtrMomentMessagePop ctr = pop.AddComponent<CtrMomentMessagePop>();
			ctr.txt = new GameObject("txt").AddComponent<UnityEngine.UI.Text>();
			pop.SetActive(true);
			pop.SendMessage("SetText", "hello");
			Host.Run(2f, 0.1f);
			Assert.Equal("hello", ctr.txt.text);
			Assert.True(pop.activeSelf);
			Host.Run(0.5f, 0.1f);
			Assert.False(pop.activeSelf);
		}
	}
}
