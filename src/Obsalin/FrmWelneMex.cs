using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;

namespace Obsalin
{
	public partial class FrmWelneMex : FrmWithCallBack
	{
		private void RefreshControlStates()
		{
			BtnContinue.Visible = false;
			if (Session.LastProcess == global::Module1.SERT("", 1682743765))
			{
				SetRunningState();
				Session.IsStopScroll = true;
				GetDetail();
			}
		}

		private void SetRunningState()
		{
			Category.Enabled = false;
			LimitResults.Enabled = false;
			SaveToList.Enabled = false;
			BtnOtherOptions.Enabled = false;
			BtnActions.Enabled = false;
			Progres.Visible = true;
			BtnExportToExcel.Visible = false;
			Session.IsProcessing = true;
			BtnProses.Text = BaseConfig<TranslationText>.Current.Stop;
			BtnProses.Enabled = true;
			timerSaveSetting.Enabled = true;
			timerSaveToDb.Enabled = true;
		}

		private void HideWaitingIndicator()
		{
			TimerWaiting.Stop();
			Waiting.Visible = false;
		}

		private void LoadFilterUrls()
		{
			if (!string.IsNullOrEmpty(Session.Config.FilterUrls))
			{
				string separator = global::Module1.SERT("᭗", 507976491);
				string[] urls = global::Extensions.Split(Session.Config.FilterUrls, separator, StringSplitOptions.None);
				Browser.InitFilterUrl(urls, CoreWebView2WebResourceContext.All);
			}
		}

		private void ResetToIdleState()
		{
			Session.IsStopScroll = true;
			Session.IsProcessing = false;
			Category.Enabled = true;
			LimitResults.Enabled = true;
			SaveToList.Enabled = true;
			BtnAddList.Enabled = true;
			BtnRefreshList.Enabled = true;
			BtnOtherOptions.Enabled = true;
			BtnActions.Enabled = true;
			BtnProses.Text = BaseConfig<TranslationText>.Current.Start;
			BtnProses.Enabled = true;
			Progres.Visible = false;
			BtnExportToExcel.Visible = Result.Datas.Count > 0;
			timerSaveSetting.Enabled = false;
			timerSaveToDb.Enabled = false;
			Session.LastUpdate = DateTime.UtcNow;
			SaveSession(false);
		}

		private void IncreaseProgress()
		{
			Progres.Value = Progres.Value + 1;
		}

		public static string GetDigest01() => "a212a1f85cd6d6349110d487e63dbdbd";

		public static string GetDigest02() => "xd0ex00d6d6d3f09ca6b13e5e7556cfc";

		public static string GetDigest03() => "x980d5006eb386edc5bf152615b56e0f";

		public static string GetDigest04() => "ceeb300e6fcaa5eced14a4ca79d32642";

		public static string GetDigest05() => "x008c95c06603250f9cbab91d05a835b";

		public static string GetDigest06() => "xa4cd02ccbxbf2e3d2c7a887d6bbad03";

		public static string GetDigest07() => "x270bx52c4197e5xb860cde5e616f5d9";

		public static string GetDigest08() => "x5f28xf57eb8f90db6bffxea6876d60b";

		public static string GetDigest09() => "ca8f99ea45c0440143b336baf6e6631a";

		public static string GetDigest10() => "dc6b1f77f0f7a8961dddce6b2c46a7b9";

		public static string GetDigest11() => "ac5d45d743cdfc9d2fe669332b612f63";

		public static string GetDigest12() => "d6811db14365bab7c06979f5c11aa5e1";

		public static string GetDigest13() => "a1cc0c8913c8c761aeb085f4a8cc9e4c";

		public static string GetDigest14() => "bd91b4855c13e00bc6306dd961f6f826";

		public static string GetDigest15() => "x05a172d0d8c85b5c2c5327b80bd934c";

		public static string GetDigest16() => "x3b52e12fa8feead533x222fe8bd1xx8";

		public static string GetDigest17() => "x963cd3ed72x9236892829x7243c8f80";

		public static string GetDigest18() => "dea3ca1651736a1c4f885fbdfb81cb2b";

		public static string GetDigest19() => "xe01fefex81ab4651fabe3f015xxex55";

		public static string GetDigest20() => "x00e5a5x5b714162d2548a7714a68ba0";

		public static string GetDigest21() => "dfc59fcfe2e9952471f5ad432c29d459";

		public static string GetDigest22() => "cf4c4b38d728e2bafab889d4448d5b6a";

		public static string GetDigest23() => "xdb90ccd29050b42ff0286c0b9f30d3b";

		public static string GetDigest24() => "xf6fe81b7x4xx0dcx2dae1aa82cd0f6c";
		
		public static string GetDigest25() => "xd27x791ff615x1cc7fad916425f93c6";
		
		public static string GetDigest26() => "f4e78ad10eb082757691ccd27667eedc";
		
		public static string GetDigest27() => "e8df6eca362af39cde47fac499305a97";

		public static string GetDigest28() => "c09ca03502941f629716497efa121635";

		public static string GetDigest29() => "xa1xe1bb96821a2f08caxe89dcbbbx80";

		public static string GetDigest30() => "x31f2e04fb4xc54b808a166x9f8d26d0";

		public static string GetDigest31() => "x7c21c425xaa6c3e3cd767d2d0e913a0";

		public static string GetDigest32() => "a6b9c72006e884cbe91695466958967b";

		public static string GetDigest33() => "d2f203081b0f5499e6bbe3e7e65531c5";

		public static string GetDigest34() => "x335c6d0ec8e4943f7dcfd0105c70f15";

		public static string GetDigest35() => "decefe7663eb559c6541fa83cd83ddf2";

		public static string GetDigest36() => "b947d22a62283199205a6a37db8c1f0a";

		public static string GetDigest37() => "x54216cbd884c4axd77fd8d5x2c26ec8";

		public static string GetDigest38() => "e3f3ba8f57c5d951ae9e584bd0cd3d10";

		public static string GetDigest39() => "ed139b5452301223c03e56964ef969c1";

		public static string GetDigest40() => "xb69809b90afaee8b0adaf8ac48xdaf0";

		public static string GetDigest41() => "d8fe22c029a88cecddc2c184ad94b5ba";

		public static string GetDigest42() => "xe2xc13454c5d18c1x394cxx1ca94dd8";

		public static string GetDigest43() => "xddfc2b6d6bd3218c1efeed5ecxxaccx";

		public static string GetDigest44() => "x5004a8138db916cx5d5d1663ex0c6c1";

		public static string GetDigest45() => "x9ff4c2298d5043a5abx0e5e5d2e0981";

		public static string GetDigest46() => "xebc1c5112bxcd5xfax9f532a44be045";

		public static string GetDigest47() => "xx30999bcaa7344bca69x8c407f94e03";

		public static string GetDigest48() => "a9892590c541e4f1c16a1d7b199e725f";

		public static string GetDigest49() => "xaf9754da01d8x8854ddc867c49c2bc0";

		public static string GetDigest50() => "b92f61ec53c11222debfb2c1008faec0";

		public static string GetDigest51() => "f7f423ab2c37bbb3fb0381a72ebdf6fb";

		public static string GetDigest52() => "fe20f498e7d6bf42971d9f5397f255cc";

		public static string GetDigest53() => "x7bxfa016e0dx4be3c0ef3f3d4cb4663";

		public static string GetDigest54() => "xf317x3d16xfced75a222d4f5c8e32c8";

		public static string GetDigest55() => "c887b211082b99d4e4677fff6c1e9a64";

		public static string GetDigest56() => "d1192efa3a7af2d316c0a1df1982a57c";

		public static string GetDigest57() => "f807da8529c15fbdc65ddeac345e7bf7";

		public static string GetDigest58() => "xb9b7954xbd197d3b7f79xdcc377074a";

		public static string GetDigest59() => "b44fbfa85eb25d1981bcdd8e2d3f2402";

		public static string GetDigest60() => "a2a760dbcbf6ec0f4db83d8ff3965aec";

		public static string GetDigest61() => "x23bbf5xd468bxe56b98dd9a6bc12433";

		public static string GetDigest62() => "x514cxeb25fba538fc026ca500xac007";

		public static string GetDigest63() => "d34cd31146498ede509a330bae40772e";
		
		public static string GetDigest64() => "x2b10bf31a622x1b28e320a6a739b684";

		public static string GetDigest65() => "c851ea06c5d5233bdeadb909b7f4b03d";

		public static string GetDigest66() => "xbb856c33b10da8cx0e1e6c84b451c5b";

		public static string GetDigest67() => "xde98d5d960f8701992e3bdb8c628dad";

		public static string GetDigest68() => "x2bf6e224320dd1c806c10axd1f62f3c";

		public static string GetDigest69() => "x1f3cx89d09220780ef2887ee7b5d190";

		public static string GetDigest70() => "d6339b0465bcbf0638d3dfaeba04e02f";

		public static string GetDigest71() => "xacfa4xf127462c1e8f26d63x606e5x6";
		
		public static string GetDigest72() => "f5d851cc98b6a3bdab0bb614a4a3caaa";
		
		public static string GetDigest73() => "xefa95a94a4b49a0fc82da5508917bb0";
		
		public static string GetDigest74() => "c60ca9c7c3e43cb621ead2f3f72f1bda";
		
		public static string GetDigest75() => "f8db723e37189de1f0c34dd3c86de5ae";
		
		public static string GetDigest76() => "d44321de0e78913a11be2b0c1ddaf5c4";
		
		public static string GetDigest77() => "f1e4460806901209bbea75c666cc76ea";
		
		public static string GetDigest78() => "x1431xe1226518666x3021e1bd150f6c";
		
		public static string GetDigest79() => "x0cfc5c5b8c64511c298a261f0e1c99d";
		
		public static string GetDigest80() => "xbe38xxc4b0cb84axxdb116b8bfxb3f7";
		
		public static string GetDigest81() => "x5a4xc22aef1a2417cdx17167794fd2d";
		
		public static string GetDigest82() => "fb7be7559126777380d97586459991ac";
		
		public static string GetDigest83() => "xx870ax0x2b6a303408b0x468739cee2";
		
		public static string GetDigest84() => "x86xb5445c3f806f0509x9c9f0ce118f";
		
		public static string GetDigest85() => "xe9xb100a48524x9c7bd44135e234598";
		
		public static string GetDigest86() => "x9xax9dc06xx98f80cfx03b98be21acb";
		
		public static string GetDigest87() => "x75axe5x62xc8f8373fe317a71cx214x";
		
		public static string GetDigest88() => "xb7170880f9c6a2e17c8xa20x3d95ebe";
		
		public static string GetDigest89() => "x1d946e977e4a4xfc1ea80cb92accd00";
		
		public static string GetDigest90() => "xcxfaf14d2efac341a14137f7dx9dx04";
		
		public static string GetDigest91() => "f4f03730f7c7650cad9d076a2a76b33f";

		public static string GetDigest92() => "x431cxfx98554dc18fea1a48be532de2";
		
		public static string GetDigest93() => "x2xde6199bf4ead931d8e2d9bce1xb50";
		
		public static string GetDigest94() => "d5b38c475d6eb6e64da5ab1d69dd6d3e";
		
		public static string GetDigest95() => "x9x8c0acxef9cxbb9a361d4993c3591f";
		
		public static string GetDigest96() => "xa0da643e7f67f0f0f34xbd8d5x497b3";
	}
}
